namespace ObraLix.Json.SubEvents
{
    public interface ICheckPaymentSubEventData
    {
        /// <summary>
        /// Флаг наличная/безналичная оплата
        /// </summary>
        int? Cash{ get; }

        /// <summary>
        /// Ид взиимных расчетов на ФР
        /// </summary>
        int? FiscalRegPayTypeId{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int? PayMode{ get; }

        /// <summary>
        /// Платежная сумма
        /// </summary>
        double? PaySum{ get; }
    }
}
