/*
 * Immutable focus record for a data grid cell. It adds the row index and the column display index
 * to the grid name held by the base class, and the focus restorer passes both back to the grid to
 * refocus the same cell.
 */
namespace ObraLix.Services.FocusService.impl
{
    internal class DataGridInfo : ElementInfo, IDataGridInfo
    {
        #region Constructors
        
        /// <summary>
        /// Создание <see cref="DataGridInfo"/>
        /// </summary>
        /// <param name="Name">Имя <see cref="System.Windows.Controls.DataGrid"/></param>
        /// <param name="SelectedRow">Выбранная строка</param>
        /// <param name="SelectedColumn">Выбранная колонка</param>
        public DataGridInfo(string Name, int SelectedRow, int SelectedColumn) : base(Name)
        {
            this.SelectedRow = SelectedRow;
            this.SelectedColumn = SelectedColumn;
        }

        #endregion

        #region IDataGridInfo

        public int SelectedRow { get; private set; }


        public int SelectedColumn { get; private set; }

        #endregion
    }
}
