namespace ObraLix.Json.SubEvents
{
    public interface IGoodInventorySubEventData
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
        /// Разница при инвентаризации
        /// </summary>
        double? Difference{ get; }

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
