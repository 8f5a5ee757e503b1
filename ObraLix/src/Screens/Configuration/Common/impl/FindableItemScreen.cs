using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Common.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IFindableItemScreen{TItem,TId}"/>.
    /// </summary>
    public abstract class FindableItemScreen<TItem, TId>
        : ConfiguratorItemScreen<TItem, TId>, IFindableItemScreen<TItem, TId>
        
        where TItem : class, IFindable, IConfiguratorModel<TId>
        where TId : struct
    {
        /// <summary>
        /// Создает экран редактирования типа и параметров оборудования.
        /// </summary>
        /// <param name="Configurator">Редактируемый конфигуратор устройства.</param>
        /// <param name="ScreenType">Тип экрана.</param>
        /// <param name="Log">Журнал сообщений.</param>
        protected FindableItemScreen(IConfigurator<TItem, TId> Configurator, UiScreens ScreenType, ILog Log)
            : base(Configurator, ScreenType, Log)
        {
        }

        /// <summary>
        /// Поисковое устройство.
        /// </summary>
        public IFindable Findable
        {
            get { return ConfiguratorItem; }
        }
    }
}
