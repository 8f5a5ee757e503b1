namespace ObraLix.Json.SubEvents
{
    public interface IGoodReturnSubEventData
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
        /// Номер документа
        /// </summary>
        int? DocumentNumber{ get; }

        /// <summary>
        /// Серийный номер
        /// </summary>
        double? Number{ get; }

        /// <summary>
        /// Сумма
        /// </summary>
        double? CommonSum{ get; }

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
