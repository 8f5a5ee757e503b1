/*
 * Holds one fuel kind's cash and non-cash prices, along with its pay, storno and cheque kinds. The
 * constructor stores the fuel kind Id and then calls Update, which asks the IGkPayModeInfo source
 * for each setting of that Id. The prices are passed as the existing Price objects and are never
 * replaced. The kinds are read as raw values and cast to their enums. Because the same objects are
 * reused on every Update, references handed out by the properties stay current.
 */
using VelveTo.Common.Enums;
using VelveTo.SalesManager;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales {
	public class FuelInfo : IFuelInfo, IIdentifiable<CFuelKind> {
		public FuelInfo ( Id<CFuelKind> FuelKindId, IGkPayModeInfo GkPayModeInfo ) {
			Id = FuelKindId;
			// Update reads by Id, so Id must be set before this call.
			Update( GkPayModeInfo );
		}

		public Id<CFuelKind> Id { get; private set; }

		#region CashPrice -------------------------------------------------------------------
		/// <summary>
		/// Created once and never reassigned, so CashPrice returns the same IPrice instance for the
		/// whole life of the object.
		/// </summary>
		private readonly Price m_CashPrice = new Price();
		public IPrice CashPrice
		{
			get { return m_CashPrice; }
		}
		#endregion

		#region NonCashPrice ----------------------------------------------------------------
		private readonly Price m_NonCashPrice = new Price();
		public IPrice NonCashPrice
		{
			get { return m_NonCashPrice; }
		}
		#endregion

		#region PayKind ---------------------------------------------------------------------
		private readonly DispatcherEditableValue<TPayKind?> m_PayKind = new DispatcherEditableValue<TPayKind?>();
		public IValue<TPayKind?> PayKind
		{
			get { return m_PayKind; }
		}
		#endregion

		#region StornoKind ------------------------------------------------------------------
		private readonly DispatcherEditableValue<TStornoKind?> m_StornoKind = new DispatcherEditableValue<TStornoKind?>();
		public IValue<TStornoKind?> StornoKind
		{
			get { return m_StornoKind; }
		}
		#endregion

		#region ChequeKind ------------------------------------------------------------------
		private readonly DispatcherEditableValue<TChequeKind?> m_ChequeKind = new DispatcherEditableValue<TChequeKind?>();
		public IValue<TChequeKind?> ChequeKind
		{
			get { return m_ChequeKind; }
		}
		#endregion

		public void Update ( IGkPayModeInfo GkPayModeInfo ) {
			GkPayModeInfo.GetFuelPriceCash( Id, m_CashPrice );
			GkPayModeInfo.GetFuelPriceNonCash( Id, m_NonCashPrice );
			// Each kind is cast from the source's raw value, so after Update these nullable values
			// always hold a value.
			m_PayKind.Value = (TPayKind)GkPayModeInfo.GetFuelPayKind( Id );
			m_StornoKind.Value = (TStornoKind)GkPayModeInfo.GetFuelStornoKind( Id );
			m_ChequeKind.Value = (TChequeKind)GkPayModeInfo.GetFuelChequeKind( Id );
		}
	}
}
