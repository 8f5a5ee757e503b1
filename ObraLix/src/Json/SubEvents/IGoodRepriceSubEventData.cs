namespace ObraLix.Json.SubEvents
{
    public interface IGoodRepriceSubEventData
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
        /// Стоимость до переоценки
        /// </summary>
        double? OldPrice{ get; }

        /// <summary>
        /// Цена продажи
        /// </summary>
        double? NewPrice{ get; }

        /// <summary>
        /// Количество
        /// </summary>
        double? Count{ get; }
    }
}
