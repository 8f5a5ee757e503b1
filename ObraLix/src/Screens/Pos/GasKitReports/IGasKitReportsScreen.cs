namespace ObraLix.Screens.Pos.GasKitReports
{

    using CoreCs.BaseTypes;
    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// Интерфейс экрана Отчёты ГАЗ-Кит
    /// </summary>
    public interface IGasKitReportsScreen
        :
            IScreen
    {

        #region Properties

        /// <summary>
        /// Id начального отчёта для run-time создания
        /// </summary>
        Id<CReportForm> ReportTemplateId
        {
            get;
        }

        #endregion // Properties

    }

}
