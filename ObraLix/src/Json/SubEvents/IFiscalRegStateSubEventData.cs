namespace ObraLix.Json.SubEvents
{
    public interface IFiscalRegStateSubEventData
    {
        /// <summary>
        /// Ид ФР
        /// </summary>
        int? FiscalRegId{ get; }

        /// <summary>
        /// Флаг наличная/безналичная оплата
        /// </summary>
        int? Cash{ get; }

        /// <summary>
        /// Ид взиимных расчетов на ФР
        /// </summary>
        int? FiscalRegPayTypeId{ get; }

        /// <summary>
        /// Ид состояния блокировки
        /// </summary>
        int? Lock{ get; }

        double? SumSal{ get; }

        double? SumRet{ get; }

        double? SumInc{ get; }

        double? SumDec{ get; }

        double? Total{ get; }

        double? TotCash{ get; }

        /// <summary>
        /// Номер прибора
        /// </summary>
        string Serial{ get; }
    }
}
