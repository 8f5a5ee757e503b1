namespace ObraLix.Services.GoodsExcelService.Comon
{
    /// <summary>
    /// Тип ошибки Excel
    /// </summary>
    public enum ExcelErrorType
    {
        /// <summary>
        /// Неверный формат
        /// </summary>
        InvalidFormat,
        /// <summary>
        /// Неверное значение
        /// </summary>
        InvalidValue,
        /// <summary>
        /// Значение не установлено
        /// </summary>
        ValueNotSet,
        /// <summary>
        /// Рабочий лист не найден
        /// </summary>
        WorkSheetNotFound
    }
}
