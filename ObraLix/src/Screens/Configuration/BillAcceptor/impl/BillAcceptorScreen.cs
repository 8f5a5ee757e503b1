using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Helpers.TabIndexHelper;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.BillAcceptor.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IBillAcceptorScreen"/>.
    /// </summary>
    public class BillAcceptorScreen 
        : CheckableItemScreen<IBillAcceptor, CoreCs.BaseTypes.CBillAcceptor>,
          IBillAcceptorScreen
    {
        /// <summary>
        /// Создает экран редактирования конфигурации.
        /// </summary>
        /// <param name="BillAcceptorConfigurator">Редактируемый конфигуратор устройства.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public BillAcceptorScreen(IBillAcceptorConfigurator BillAcceptorConfigurator, ILog Log) 
            : base(BillAcceptorConfigurator, UiScreens.screen_CONFIGURATOR_BILLACCEPTOR, Log)
        {
        }
    }
}
