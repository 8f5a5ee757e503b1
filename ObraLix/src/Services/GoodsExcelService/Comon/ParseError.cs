/*
 * Describes one spreadsheet parsing error: its kind and, when known, the row and column where it
 * was found.
 */
namespace ObraLix.Services.GoodsExcelService.Comon
{
  public class ParseError
  {
    /// <summary>
    /// Leaves Row and Column at 0, for errors that have no cell position.
    /// </summary>
    public ParseError( ExcelErrorType ErrorType )
    {
      this.ErrorType = ErrorType;
    }

    public ParseError( ExcelErrorType ErrorType, int Row, int Column )
    {
      this.Column = Column;
      this.Row = Row;
      this.ErrorType = ErrorType;
    }

    public int            Column                    { get; private set; }
    public int            Row                       { get; private set; }
    public ExcelErrorType ErrorType                 { get; private set; }
  }
}
