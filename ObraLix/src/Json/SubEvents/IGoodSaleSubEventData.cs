namespace ObraLix.Json.SubEvents
{
    public interface IGoodSaleSubEventData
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
        
        /// <summary>
        /// Серийный номер возврата
        /// </summary>
        double? ReturnNumber{ get; }
    }
}
