namespace ObraLix.Json.SubEvents
{
    public interface IGoodStateSubEventData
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
        /// Ид состояния блокировки
        /// </summary>
        int? Lock{ get; }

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
