/*
 * Report selection screen that depends on the log alone. It reports that it can be cached and
 * exposes ReportTemplateId, a report form identifier bound to the "ReportTemplate" screen
 * parameter and settable only from inside the class.
 */
namespace ObraLix.Screens.Pos.GasKitReports
{
    using System.Diagnostics.CodeAnalysis;
    using Catel.Data;
    using CoreCli;
    using CoreCs.BaseTypes;
    using VelveTo.Authorization;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Экран выбора отчетов
    /// </summary>
    public class GasKitReportsScreen : GkScreenBase, IGasKitReportsScreen
    {
        public GasKitReportsScreen(ILog Log) : base(UiScreens.screen_OPERATOR_GASKIT_REPORTS, Log)
        {
        }

        /// <summary>
        /// Возможно кэшировать экран?
        /// </summary>
        public override bool CanCache
        {
            get
            {
                // Returns true in every case; no state of the screen affects the answer.
                return true;
            }
        }

        /// <summary>
        /// Идентификатор формы отчета
        /// </summary>
        [ScreenParam("ReportTemplate", false)]
        public Id<CReportForm> ReportTemplateId { get; private set; }
    }
}
