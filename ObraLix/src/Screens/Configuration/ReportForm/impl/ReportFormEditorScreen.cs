using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.ReportForm.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IReportFormEditorScreen"/>.
    /// </summary>
    public class ReportFormEditorScreen 
        : ConfiguratorItemScreen<IReportForm, CoreCs.BaseTypes.CReportForm>, IReportFormEditorScreen
    {
        /// <summary>
        /// Создает экран редактирования формы отчета.
        /// </summary>
        /// <param name="Configurator">Редактируемый конфигуратор.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public ReportFormEditorScreen(IConfigurator<IReportForm, CoreCs.BaseTypes.CReportForm> Configurator, ILog Log)
            : base(Configurator, UiScreens.screen_CONFIGURATOR_GASKITREPORT, Log)
        {
        }
    }
}
