/*
 * Carries one raw cell value together with its row and column; all three are set once in the
 * constructor and give parsers the position for error reports.
 */
namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    public class CellData
    {
        #region Constructor

        public CellData(object Data, int Row, int Column)
        {
            this.Data = Data;
            this.Column = Column;
            this.Row = Row;
        }

        #endregion

        #region Public Props

        public object Data { get; private set; }

        public int Column { get; private set; }

        public int Row { get; private set; }

        #endregion
    }
}
