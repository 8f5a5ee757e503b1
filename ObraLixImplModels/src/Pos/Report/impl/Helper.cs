/*
 * Turns report dates into compact strings for a report period parameter. FormatWithPeriodKind
 * formats a RangeDate by the report's period kind and can return "now". FormatWithRangeKind
 * formats a DateTime by the range kind. Both return an empty string when the date is absent or the
 * kind is not handled.
 */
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
            // A shift report whose date exactly equals the open shift's start time is sent as
            // "now" rather than a timestamp. A null CurrentShift means no shift is open, and the
            // date is then formatted normally.
            if (CurrentShift != null && Kind == ReportPeriodKinds.RPKShift && Date.DateTime == CurrentShift.Value)
            {
                return "now";
            }

            var dateTime = Date.DateTime;
            switch (Kind)
            {
                case ReportPeriodKinds.RPKYear:
                    // The precision grows with the kind: yyyy gives four digits, yyyyMM six,
                    // yyyyMMdd eight, and both Time and Shift give fourteen.
                    return dateTime.ToString("yyyy");
                case ReportPeriodKinds.RPKMonth:
                    return dateTime.ToString("yyyyMM");
                case ReportPeriodKinds.RPKTime:
                    return dateTime.ToString("yyyyMMddHHmmss");
                case ReportPeriodKinds.RPKDay:
                    return dateTime.ToString("yyyyMMdd");
                case ReportPeriodKinds.RPKShift:
                    return dateTime.ToString("yyyyMMddHHmmss");
                case ReportPeriodKinds.RPKNow:
                    return "now";
                // default shares its branch with RPKUndefined, so any unlisted kind also yields an
                // empty string.
                default:
                case ReportPeriodKinds.RPKUndefined:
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
            // DateTime.MinValue means no date here, so it yields an empty string instead of a
            // formatted year-one timestamp.
            if (Date == DateTime.MinValue)
            {
                return "";
            }

            // Only Time and Day are handled. Every other range kind returns an empty string.
            switch (Kind)
            {
                case ReportRangeKinds.RRKTime:
                    return Date.ToString("yyyyMMddHHmmss");
                case ReportRangeKinds.RRKDay:
                    return Date.ToString("yyyyMMdd");
                default:
                    return "";
            }
        }
        #endregion
    }
}
