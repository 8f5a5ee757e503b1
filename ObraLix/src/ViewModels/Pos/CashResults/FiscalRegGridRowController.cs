/*
 * Builds and later removes the four grid rows that show one fiscal register's results: cash,
 * non-cash, total and shift proceeds. Init splits the register's pay types into cash and non-cash
 * views and gives each view a PayTypeCashProcessor that adds up their sums. It then wraps those
 * processors and the register in sum suppliers and SumCell objects, and CreateRows places the
 * cells into rows of the caller's collection. Every row stores the register Id under one key, so
 * Dispose can find and remove exactly these rows before it disposes the cells, processors and
 * views.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Pos.FiscalReg;


namespace ObraLix.ViewModels.Pos.CashResults
{
    /// <summary>
    /// Контроллер строк грида, в котором отображаются данные по фискальнику.
    /// Данный контроллер создает 4 строки грида, каждая из которых отображает разную информацию: кассу, безнал, итог и выручку смены.
    /// </summary>
    public class FiscalRegGridRowController : IDisposable
    {
        /// <summary>
        /// Key of the column that holds the register Id. It is written into all four rows, and
        /// RemoveRows and FindIsEquals use it to tell this controller's rows apart from any other
        /// rows in the same collection.
        /// </summary>
        private const string m_ColumnIdentifier = "Id";

        /// <summary>
        /// Caller's collection, which the controller does not own. It only adds its four rows here
        /// and removes them again in Dispose.
        /// </summary>
        private readonly ObservableCollection<ObservableDynamicObject> m_Collection;
        private readonly IFiscalReg m_FiscalReg;
        private readonly ILog m_Log;

        //DataForRows
        /// <summary>
        /// Список способов оплат с типом "Наличные"
        /// </summary>
        private CoreCs.Collections.impl.FilteredCollection<IFiscalRegPayType> m_CashPayTypes;

        /// <summary>
        /// Список способов оплат с типом "Банковская карта" (т.е. безнал.).
        /// </summary>
        private CoreCs.Collections.impl.FilteredCollection<IFiscalRegPayType> m_NonCashPayTypes;

        /// <summary>
        /// Расчет по способам оплат с типом "Наличные" - подсчитывает наличные
        /// </summary>
        private IPayTypeCashProcessor m_CashResultsForCashPayTypes;

        /// <summary>
        /// Расчет по способам оплат типа "Банковская карта" (Безнал) - подсчитывает безнал
        /// </summary>
        private IPayTypeCashProcessor m_CashResultsForNonCashPayTypes;

        //Cells
        private ISumCell m_PayTypeCashSaleSumCell;
        private ISumCell m_PayTypeCashStornoSumCell;
        private ISumCell m_PayTypeNonCashSaleSumCell;
        private ISumCell m_PayTypeNonCashStornoSumCell;
        private ISumCell m_IncomeSumCell;
        private ISumCell m_OutcomeSumCell;
        private ISumCell m_TotalCashSumCell;
        private ISumCell m_SalesResultsCashSumCell;
        private ISumCell m_SalesResultsNonCashSumCell;
        private ISumCell m_SalesResultsTotalSumCell;
        private ISumCell m_FrTotalSaleSumSupplier;
        private ISumCell m_FrTotalStornoSumSupplier;
        private ISumCell m_ShiftSalesProceedsSumCell;

        /// <summary>
        /// A null argument throws through Catel's Argument.IsNotNull. Log is checked first so that
        /// trace output works for the rest of the constructor. The rows appear in Collection as
        /// soon as the constructor returns.
        /// </summary>
        public FiscalRegGridRowController(
            ObservableCollection<ObservableDynamicObject> Collection,
            IFiscalReg FiscalReg,
            ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log.DuplicateAdd("FiscalRegGridRowController");
            Logs.Trace(m_Log, "FiscalRegGridRowController Constructor - begin");

            Argument.IsNotNull("Collection", Collection);
            Argument.IsNotNull("FiscalReg", FiscalReg);
            m_Collection = Collection;
            m_FiscalReg = FiscalReg;

            Init();

            Logs.Trace(m_Log, "FiscalRegGridRowController Constructor - end");
        }

        private void Init()
        {
            // Two views over the same FrPayTypes collection. Because the filters are IsCash and
            // !IsCash, every pay type passes exactly one of them.
            m_CashPayTypes = new CoreCs.Collections.impl.FilteredCollection<IFiscalRegPayType>(m_FiscalReg.FrPayTypes)
            {
                Filter = PayType => PayType.IsCash
            };
            m_NonCashPayTypes = new CoreCs.Collections.impl.FilteredCollection<IFiscalRegPayType>(m_FiscalReg.FrPayTypes)
            {
                Filter = PayType => !PayType.IsCash
            };

            // Each processor watches one view. The cash and non-cash cells below use the same
            // supplier classes and differ only in which processor they are given.
            m_CashResultsForCashPayTypes = new PayTypeCashProcessor(m_CashPayTypes, m_Log);
            m_CashResultsForNonCashPayTypes = new PayTypeCashProcessor(m_NonCashPayTypes, m_Log);

            // The second SumCell argument is IsWeighty. It is false for these detail cells, and it
            // is true only for the four cells placed in the total and shift-proceeds rows.
            m_PayTypeCashSaleSumCell = new SumCell(new PayTypeCashSaleSumSupplier(m_CashResultsForCashPayTypes), false);
            m_PayTypeCashStornoSumCell = new SumCell(new PayTypeCashStornoSumSupplier(m_CashResultsForCashPayTypes), false);
            m_PayTypeNonCashSaleSumCell = new SumCell(new PayTypeCashSaleSumSupplier(m_CashResultsForNonCashPayTypes), false);
            m_PayTypeNonCashStornoSumCell = new SumCell(new PayTypeCashStornoSumSupplier(m_CashResultsForNonCashPayTypes), false);

            m_IncomeSumCell = new SumCell(new IncomeSumSupplier(m_FiscalReg), false);
            m_OutcomeSumCell = new SumCell(new OutcomeSumSupplier(m_FiscalReg), false);
            m_TotalCashSumCell = new SumCell(new TotalCashSumSupplier(m_FiscalReg), false);
            m_SalesResultsCashSumCell = new SumCell(new SalesResultsCashSumSupplier(m_FiscalReg), false);
            m_SalesResultsNonCashSumCell = new SumCell(new SalesResultsNonCashSumSupplier(m_FiscalReg), false);
            // The cells created with true are exactly those used in rows 3 and 4. Those rows also
            // get a PayTypeCellProcessor with true.
            m_SalesResultsTotalSumCell = new SumCell(new SalesResultsTotalSumSupplier(m_FiscalReg), true);
            m_FrTotalSaleSumSupplier = new SumCell(new FrTotalSaleSumSupplier(m_FiscalReg), true);
            m_FrTotalStornoSumSupplier = new SumCell(new FrTotalStornoSumSupplier(m_FiscalReg), true);
            m_ShiftSalesProceedsSumCell = new SumCell(new ShiftSalesProceedsSumSupplier(m_FiscalReg), true);

            // Runs last because the rows store references to the cells and processors created
            // above.
            CreateRows();
        }


        private void CreateRows()
        {
            //================================================================================================================
            // Строка 1 - Касса
            //================================================================================================================
            var cashRow = new ObservableDynamicObject();
            // Every row gets this Id so that RemoveRows can find all four of them later.
            cashRow[m_ColumnIdentifier] = m_FiscalReg.Id;
            // Only the cash row sets the register number, shift pass cash, income, outcome and
            // total cash columns. The other rows do not set these columns.
            cashRow[CashResultsColumnHeaders.FiscalReg.ToPropertyId()] = m_FiscalReg.Num;
            cashRow[CashResultsColumnHeaders.PayType.ToPropertyId()] = new PayTypeCellProcessor(CashResultsRowHeaders.Cash, false);
            cashRow[CashResultsColumnHeaders.ShiftPassCash.ToPropertyId()] = m_FiscalReg.ShiftPassCash;
            cashRow[CashResultsColumnHeaders.SumSale.ToPropertyId()] = m_PayTypeCashSaleSumCell;
            cashRow[CashResultsColumnHeaders.SumStorno.ToPropertyId()] = m_PayTypeCashStornoSumCell;
            cashRow[CashResultsColumnHeaders.SalesProceeds.ToPropertyId()] = m_SalesResultsCashSumCell;
            cashRow[CashResultsColumnHeaders.SumIncome.ToPropertyId()] = m_IncomeSumCell;
            cashRow[CashResultsColumnHeaders.SumOutcome.ToPropertyId()] = m_OutcomeSumCell;
            cashRow[CashResultsColumnHeaders.TotalCash.ToPropertyId()] = m_TotalCashSumCell;
            // Rows enter the collection in the order they are added: cash, non-cash, total, shift
            // proceeds.
            m_Collection.Add(cashRow);

            //================================================================================================================
            // Строка 2 - Безнал
            //================================================================================================================
            var nonCashRow = new ObservableDynamicObject();
            nonCashRow[m_ColumnIdentifier] = m_FiscalReg.Id;
            nonCashRow[CashResultsColumnHeaders.PayType.ToPropertyId()] = new PayTypeCellProcessor(CashResultsRowHeaders.NonCash, false);
            nonCashRow[CashResultsColumnHeaders.SumSale.ToPropertyId()] = m_PayTypeNonCashSaleSumCell;
            nonCashRow[CashResultsColumnHeaders.SumStorno.ToPropertyId()] = m_PayTypeNonCashStornoSumCell;
            nonCashRow[CashResultsColumnHeaders.SalesProceeds.ToPropertyId()] = m_SalesResultsNonCashSumCell;
            m_Collection.Add(nonCashRow);

            //================================================================================================================
            // Строка 3 - ИТОГ
            //================================================================================================================
            var totalRow = new ObservableDynamicObject();
            totalRow[m_ColumnIdentifier] = m_FiscalReg.Id;
            totalRow[CashResultsColumnHeaders.PayType.ToPropertyId()] = new PayTypeCellProcessor(CashResultsRowHeaders.Total, true);
            // The total row takes its sale and storno sums from the register's own totals. They
            // are not added up here from the cash and non-cash rows.
            totalRow[CashResultsColumnHeaders.SumSale.ToPropertyId()] = m_FrTotalSaleSumSupplier;
            totalRow[CashResultsColumnHeaders.SumStorno.ToPropertyId()] = m_FrTotalStornoSumSupplier;
            totalRow[CashResultsColumnHeaders.SalesProceeds.ToPropertyId()] = m_SalesResultsTotalSumCell;
            m_Collection.Add(totalRow);

            //================================================================================================================
            // Строка 4 - ВЫРУЧКА СМЕНЫ
            //================================================================================================================
            var shiftProceedsRow = new ObservableDynamicObject();
            shiftProceedsRow[m_ColumnIdentifier] = m_FiscalReg.Id;
            // The shift row sets only its header cell and the proceeds column.
            shiftProceedsRow[CashResultsColumnHeaders.PayType.ToPropertyId()] = new PayTypeCellProcessor(CashResultsRowHeaders.Journal, true);
            shiftProceedsRow[CashResultsColumnHeaders.SalesProceeds.ToPropertyId()] = m_ShiftSalesProceedsSumCell;
            m_Collection.Add(shiftProceedsRow);
        }


        #region IDisposable

        public void Dispose()
        {
            // The rows are removed first so that the grid stops referring to the cells before
            // those cells are disposed.
            RemoveRows();
            m_IncomeSumCell.Dispose();
            m_OutcomeSumCell.Dispose();
            m_TotalCashSumCell.Dispose();
            m_SalesResultsCashSumCell.Dispose();
            m_SalesResultsNonCashSumCell.Dispose();
            m_SalesResultsTotalSumCell.Dispose();
            m_FrTotalSaleSumSupplier.Dispose();
            m_FrTotalStornoSumSupplier.Dispose();
            m_ShiftSalesProceedsSumCell.Dispose();
            m_PayTypeCashSaleSumCell.Dispose();
            m_PayTypeCashStornoSumCell.Dispose();
            m_PayTypeNonCashSaleSumCell.Dispose();
            m_PayTypeNonCashStornoSumCell.Dispose();
            // Processors are disposed after the pay-type cells that read them. The filtered views
            // go last, once the processors that subscribe to their CollectionChanged events are
            // disposed.
            m_CashResultsForCashPayTypes.Dispose();
            m_CashResultsForNonCashPayTypes.Dispose();

            m_CashPayTypes.Dispose();
            m_NonCashPayTypes.Dispose();
        }

        /// <summary>
        /// Удаляет все строки из коллекции, ассоциированные с данным ФР.
        /// </summary>
        private void RemoveRows()
        {
            if (m_Collection == null)
            {
                return;
            }

            //Находим в главной коллекции все строки с ассоциированным настоящему классу ФР.
            var rows = m_Collection
                .Where(Row => FindIsEquals(m_FiscalReg.Id, Row))
                .ToList();
            if (rows == null)
            {
                return;
            }

            //Удаляем найденные строки
            foreach (var row in rows)
            {
                // Removal goes through the list copied by ToList, not the lazy Where query. This
                // avoids changing m_Collection while it is still being enumerated, which
                // ObservableCollection rejects with an exception.
                m_Collection.Remove(row);
            }
        }

        #endregion

        /// <summary>
        /// Returns true only when the row has the Id key, the value is an Id&lt;CFiscalReg&gt;, and
        /// that value equals FiscalRegId. A null row or a missing key logs a warning and returns
        /// false. Any other value type returns false without logging, so such rows stay in the
        /// collection.
        /// </summary>
        private bool FindIsEquals(Id<CFiscalReg> FiscalRegId, ObservableDynamicObject Row)
        {
            if (Row == null)
            {
                Logs.Warning(m_Log, "FindIsEquals() - Row == null : Чтобы определить IsEquals, Row не должна быть null");
                return false;
            }

            if (!Row.ContainsKey(m_ColumnIdentifier))
            {
                Logs.Warning(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
                return false;
            }

            if (!(Row[m_ColumnIdentifier] is Id<CFiscalReg>))
            {
                return false;
            }

            var fiscalRegId = (Id<CFiscalReg>) Row[m_ColumnIdentifier];
            return FiscalRegId.Equals(fiscalRegId);
        }

        /// <summary>
        /// The same value that is written into the Id column of each row this controller creates.
        /// </summary>
        public Id<CFiscalReg> FiscalRegId
        {
            get { return m_FiscalReg.Id; }
        }
    }
}
