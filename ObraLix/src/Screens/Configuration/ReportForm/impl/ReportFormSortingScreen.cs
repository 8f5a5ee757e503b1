using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.Common.impl;


namespace ObraLix.Screens.Configuration.ReportForm.impl
{
    /// <summary>   Report form sorting screen. </summary>
    public class ReportFormSortingScreen : ConfiguratorAccessScreenBase, IReportFormSortingScreen
    {

        #region CONSTRUCTION


        /// ---------------------------------------------------------------------------------------------------------------
        /// <param name="ReportFormConfigurator">   The report form Configurator. </param>
        /// <param name="Log">  The log. </param>
        /// ---------------------------------------------------------------------------------------------------------------
        public ReportFormSortingScreen(IReportFormConfigurator ReportFormConfigurator, ILog Log)
            : base(ReportFormConfigurator, UiScreens.screen_CONFIGURATOR_GASKITREPORTSORTING, Log)
        {

        }
        #endregion
    }
}
