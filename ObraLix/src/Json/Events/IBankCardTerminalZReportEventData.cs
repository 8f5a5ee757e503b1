namespace ObraLix.Json.Events
{
    public interface IBankCardTerminalZReportEventData : IJsonEventData
    {
        /// <summary>
        /// Ид эквайринг-терминала
        /// </summary>
        int TerminalId{ get; set; }

        /// <summary>
        /// Дневной итог
        /// </summary>
        double? DaySum{ get; set; }

        /// <summary>
        /// Рекомендация по инкассации
        /// </summary>
        string Comment{ get; set; }
    }
}
