using System;
using VelveTo.SalesManager.ReportManager;
using ObraLix.Models.Pos.Report;

namespace ObraLixImpl.Models.Pos.Report.impl
{
    /// <summary>
    /// Помошник.
    /// </summary>
    internal static class Helper
    {
        #region public methods
        /// <summary>
        /// Форматирует тип Дата/Время согласно виду отчета.
        /// Например: yyyyMMddHHmmss - день отчета-смены
        /// </summary>
        /// <param name="Date">Дата/Время.</param>
        /// <param name="Kind">Вид отчета.</param>
        /// <param name="CurrentShift">Период текущей смены <c>null</c>, если нет открытой смены</param>
        /// <returns>Отформатированная дата.</returns>
        public static string FormatWithPeriodKind(RangeDate Date, ReportPeriodKinds Kind, DateTime? CurrentShift)
        {
            if (Date == null)
            {
                return "";
            }
            if (CurrentShift != null && Kind == ReportPeriodKinds.SHIFT && Date.DateTime == CurrentShift.Value)
            {
                return "now";
            }

            var dateTime = Date.DateTime;
            switch (Kind)
            {
                case ReportPeriodKinds.YEAR:
                    return dateTime.ToString("yyyy");
                case ReportPeriodKinds.MONTH:
                    return dateTime.ToString("yyyyMM");
                case ReportPeriodKinds.DAYTIME:
                    return dateTime.ToString("yyyyMMddHHmmss");
                case ReportPeriodKinds.DAY:
                    return dateTime.ToString("yyyyMMdd");
                case ReportPeriodKinds.SHIFT:
                    return dateTime.ToString("yyyyMMddHHmmss");
                case ReportPeriodKinds.NOW:
                    return "now";
                default:
                case ReportPeriodKinds.UNDEFINED:
                    return "";
            }
        }

        /// <summary>
        /// Форматирует тип Дата/Время согласно виду дипазона.
        /// Например: yyyyMMddHHmmss - день отчета-смены
        /// </summary>
        /// <param name="Date">Дата/Время.</param>
        /// <param name="Kind">Вид дипазона.</param>
        /// <returns>Отформатированная дата.</returns>
        public static string FormatWithRangeKind(DateTime Date, ReportRangeKinds Kind)
        {
            if (Date == DateTime.MinValue)
            {
                return "";
            }

            switch (Kind)
            {
                case ReportRangeKinds.TIME:
                    return Date.ToString("yyyyMMddHHmmss");
                case ReportRangeKinds.DAY:
                    return Date.ToString("yyyyMMdd");
                default:
                    return "";
            }
        }
        #endregion
    }
}
