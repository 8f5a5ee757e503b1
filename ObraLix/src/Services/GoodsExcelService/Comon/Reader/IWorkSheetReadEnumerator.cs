namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    /// <summary>
    /// Перечислитель для чтения ячеек рабочей страницы Excel
    /// </summary>
    public interface IWorkSheetReadEnumerator
    {
        /// <summary>
        /// Переход к строке с последующим чтением
        /// </summary>
        /// <returns>Если возвращает true, данные для чтения есть. Если false, строки закончились</returns>
        bool MoveNextRow();
        /// <summary>
        /// Перейти к ячейке с последующим чтением
        /// </summary>
        /// <returns>Если возвращает true, данные для чтения есть. Если false, ячейки строки закончились</returns>
        bool MoveNextCell();
        /// <summary>
        /// Сообщает, что текущая строка должна быть прочитана еще раз
        /// </summary>
        bool RepeatRow();
        /// <summary>
        /// Принимает данные текущей ячейки
        /// </summary>
        void ReadCell(object Value, int RowIndex, int ColumnIndex);

    }
}
