/*
 * Supplies the shift sales proceeds sum and its difference, both read from the fiscal register
 * given to the constructor.
 */
using CoreCs.Units.common.v2.concrete;

using ObraLix.Models.Pos.FiscalReg;

namespace ObraLix.ViewModels.Pos.CashResults
{
	public class ShiftSalesProceedsSumSupplier : CommonSumDataSupplierBase, ISumDataSupplier
	{
		public ShiftSalesProceedsSumSupplier(IFiscalReg FiscalReg) : base(FiscalReg)
		{
		}

		public ISum Sum
		{
			// Read through on every access rather than stored here.
			get { return m_FiscalReg.SumShiftSalesProceedsJournal; }
		}

		public ISum Diff
		{
			get { return m_FiscalReg.DiffShiftSalesProceeds; }
		}
	}
}
