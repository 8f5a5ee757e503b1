namespace ObraLix.Json.SubEvents
{
    public interface IGoodIncomeOutcomeSubEventData
    {
        /// <summary>
        /// Ид товара
        /// </summary>
        int? GoodId{ get; }

        /// <summary>
        /// Ид раздела учета товара
        /// </summary>
        int? SectionId{ get; }

        /// <summary>
        /// Серийный номер
        /// </summary>
        double? Number{ get; }

        /// <summary>
        /// Цена покупки
        /// </summary>
        double? PurchasePriceSum{ get; }

        /// <summary>
        /// Цена продажи
        /// </summary>
        double? Bprice{ get; }

        /// <summary>
        /// Количество
        /// </summary>
        double? Count{ get; }
    }
}
