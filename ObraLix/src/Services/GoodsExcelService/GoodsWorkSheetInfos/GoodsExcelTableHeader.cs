namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos
{
    public enum GoodsExcelTableHeader
    {
        /// <summary>
        /// Артикул
        /// </summary>
        Article,
        /// <summary>
        /// Код
        /// </summary>
        Code,
        /// <summary>
        /// Наименование
        /// </summary>
        Name,
        /// <summary>
        /// Отдел
        /// </summary>
        Department,
        /// <summary>
        /// Страна
        /// </summary>
        Country,
        /// <summary>
        /// Ед. Изм.
        /// </summary>
        MeasureUnit,
        /// <summary>
        /// Статус
        /// </summary>
        Status,
        /// <summary>
        /// Штрих-код
        /// </summary>
        BarCode,
        //==================Catalog==================
        Service,
        Color,
        Organisations,
        Address,
        Comment,
        Price,
        Amount,
        TaxSystem,
        SellItemType,
        IsForcedMarked,
        IsWeightGoods,
        UnifiedMinimalPrice,
        UzbekIkpuCode,
        UzbekPackCode,
        UzbekOwnerCode,
        KazakhGtin,
        KazakhNtin
    }
}
