/*
 * Lists report forms for configuration. It specialises ConfiguratorScreen for IReportForm and
 * CReportForm with the report configurator screen type. Its one report-specific step is opening
 * the report form editor for a selected item.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.ReportForm.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IReportFormConfiguratorScreen"/>.
    /// </summary>
    public class ReportFormConfiguratorScreen 
        : ConfiguratorScreen<IReportForm, CReportForm>, IReportFormConfiguratorScreen
    {
        /// <summary>
        /// Создает экран конфигуратора.
        /// </summary>
        /// <param name="ConfiguratorAccess">Сконфигурированный конфигуратор устройства.</param>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public ReportFormConfiguratorScreen(IReportFormConfigurator ConfiguratorAccess, 
                                            IGasKitNavigation GasKitNavigation, ILog Log)
            : base(ConfiguratorAccess, GasKitNavigation, UiScreens.screen_CONFIGURATOR_GASKITREPORTCONFIGURATOR, Log)
        {
        }

        /// <summary>
        /// Hook of the base screen that chooses the window in which a report form is edited.
        /// </summary>
        protected override CoreCli.Result OpenItemEditor(IReportForm Item)
        {
            // The Result from the navigation call is returned unchanged, carrying any failure to
            // open the editor back to the base screen.
            return GasKitNavigation.Window.Cfg.ReportForm(Item);
        }
    }
}
