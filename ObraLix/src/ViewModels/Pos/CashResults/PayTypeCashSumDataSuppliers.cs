/*
 * Adapters that give SumCell a Sum and a Diff through ISumDataSupplier. One group reads values
 * straight from an IFiscalReg, and the other reads from an IPayTypeCashProcessor. Every getter
 * reads its source on each access and stores nothing. Suppliers that have no difference value
 * return the shared NullModelBase.m_Sum as Diff.
 */
using Catel;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FiscalReg;
using PosModelBase = ObraLix.Models.Pos.Common.NullPosModelBase<CoreCs.BaseTypes.CFiscalReg>;

// ReSharper disable once CheckNamespace
namespace ObraLix.ViewModels.Pos.CashResults
{
    /// <summary>
    /// Класс DataProvider-а для общих сумм (выручка по кассе, выручка по безналу, доход, расход, итог касса, итог)
    /// </summary>
    public class CommonSumDataSupplierBase : PosModelBase
    {
        /// <summary>
        /// Source for the suppliers that read register-level sums. A null value throws in the
        /// constructor.
        /// </summary>
        protected readonly IFiscalReg m_FiscalReg;

        public CommonSumDataSupplierBase(IFiscalReg FiscalReg)
        {
            Argument.IsNotNull("FiscalReg", FiscalReg);

            m_FiscalReg = FiscalReg;
        }
    }

    /// <summary>
    /// Класс DataProvider-а для сумм по способу оплаты (фискальники)
    /// </summary>
    public class PayTypeSumDataSupplierBase : PosModelBase
    {
        /// <summary>
        /// Source for the pay-type suppliers. The controller passes in either the cash processor or
        /// the non-cash processor.
        /// </summary>
        protected readonly IPayTypeCashProcessor m_PayTypeProcessor;

        public PayTypeSumDataSupplierBase(IPayTypeCashProcessor PayTypeProcessor)
        {
            Argument.IsNotNull("PayTypeProcessor", PayTypeProcessor);

            m_PayTypeProcessor = PayTypeProcessor;
        }
    }

    /// <summary> DataProvider продажа наличная </summary>
    public class PayTypeCashSaleSumSupplier : PayTypeSumDataSupplierBase, ISumDataSupplier
    {
        public PayTypeCashSaleSumSupplier(IPayTypeCashProcessor PayTypeProcessor) : base(PayTypeProcessor)
        {
        }

        public ISum Sum
        {
            // Returns the processor's own SumSale instance, which the processor updates in place.
            // A cell that holds this supplier therefore sees each recalculation.
            get { return m_PayTypeProcessor.SumSale; }
        }

        public ISum Diff
        {
            // No difference exists for this value, so the shared null-model sum is returned.
            get { return NullModelBase.m_Sum; }
        }
    }

    /// <summary> DataProvider сторно наличная </summary>
    public class PayTypeCashStornoSumSupplier : PayTypeSumDataSupplierBase, ISumDataSupplier
    {
        public PayTypeCashStornoSumSupplier(IPayTypeCashProcessor PayTypeProcessor) : base(PayTypeProcessor)
        {
        }

        public ISum Sum
        {
            get { return m_PayTypeProcessor.SumStorno; }
        }

        public ISum Diff
        {
            get { return NullModelBase.m_Sum; }
        }
    }

    /// <summary> DataProvider доход </summary>
    public class IncomeSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public IncomeSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            // This property and the others like it read the register on every access, so the cell
            // reflects whatever the register currently returns.
            get { return m_FiscalReg.SumIncome; }
        }

        public ISum Diff
        {
            get { return m_FiscalReg.DiffIncome; }
        }
    }

    /// <summary> DataProvider расход </summary>
    public class OutcomeSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public OutcomeSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            get { return m_FiscalReg.SumOutcome; }
        }

        public ISum Diff
        {
            get { return m_FiscalReg.DiffOutcome; }
        }
    }

    /// <summary> DataProvider касса итог </summary>
    public class TotalCashSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public TotalCashSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            get { return m_FiscalReg.SumTotalCash; }
        }

        public ISum Diff
        {
            get { return m_FiscalReg.DiffTotalCash; }
        }
    }

    /// <summary> DataProvider выручка по кассе (концовка для отображения) </summary>
    public class SalesResultsCashSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public SalesResultsCashSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            get { return m_FiscalReg.SumSalesProceedsCash; }
        }

        public ISum Diff
        {
            get { return m_FiscalReg.DiffSalesProceedsCash; }
        }
    }

    /// <summary> DataProvider выручка по безналу </summary>
    public class SalesResultsNonCashSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public SalesResultsNonCashSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            get { return m_FiscalReg.SumSalesProceedsNonCash; }
        }

        public ISum Diff
        {
            get { return m_FiscalReg.DiffSalesProceedsNonCash; }
        }
    }

    /// <summary> DataProvider выручка итог </summary>
    public class SalesResultsTotalSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public SalesResultsTotalSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            // The total-proceeds, total-sale and total-storno suppliers all return the null-model
            // sum as their Diff.
            get { return m_FiscalReg.SumSalesProceedsTotal; }
        }

        public ISum Diff
        {
            get { return NullModelBase.m_Sum; }
        }
    }

    /// <summary> Data supplier ФР итог-продажа </summary>
    public class FrTotalSaleSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public FrTotalSaleSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            // Comes from the register's own total. It is not the sum of the cash and non-cash
            // pay-type suppliers.
            get { return m_FiscalReg.SumTotalSale; }
        }

        public ISum Diff
        {
            get { return NullModelBase.m_Sum; }
        }
    }

    /// <summary> Data supplier ФР итог-сторно </summary>
    public class FrTotalStornoSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
    {
        public FrTotalStornoSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
        {
        }

        public ISum Sum
        {
            get { return m_FiscalReg.SumTotalStorno; }
        }

        public ISum Diff
        {
            get { return NullModelBase.m_Sum; }
        }
    }
}
