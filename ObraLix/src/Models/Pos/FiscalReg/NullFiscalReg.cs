namespace ObraLix.Models.Pos.FiscalReg
{
	using System;
	using System.Collections.ObjectModel;

	using CoreCs.Units.common.v2.concrete;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using CoreCli;
	using ObraLix.Models.Common;

	using VelveTo.SalesManager;
	using VelveTo.SalesManager.FiscalRegManager;
	using CoreCs.Units.common.v2;

	/// <summary>
	/// Null object for IFiscalReg, built on NullPosModelBase; it never reports success or holds
	/// register data.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NullFiscalReg : ObraLix.Models.Pos.Common.NullPosModelBase<CoreCs.BaseTypes.CFiscalReg>,
		ObraLix.Models.Pos.FiscalReg.IFiscalReg
	{
		//==========================================================================================

		/// <summary>Self object.</summary>
		public static NullFiscalReg Instance { get; private set; }

		/// <summary>
		/// Runs once before the first access to any static member, so Instance is never null when
		/// read.
		/// </summary>
		static NullFiscalReg()
		{
			// Any other instance made through the implicit public constructor is a separate object
			// from this one.
			Instance = new NullFiscalReg();
		}// static NullFiscalReg()

		//==========================================================================================

		#region IUpdatableModel<CFiscalReg> Members

		public IValue< Num<CFiscalReg> > Num { get { return m_ValueFiscalRegNum; } }
		#endregion// IUpdatableModel<CFiscalReg> Members

		//==========================================================================================

		#region General fields

		public IValue<string> SerialNumber { get { return m_ValueStringEmpty; } }

		/// <summary>
		/// Never written in this class, so readers only see the value a freshly constructed
		/// DispatcherEditableValue holds.
		/// </summary>
		private static readonly DispatcherEditableValue<TDriverProtocol?> m_DriverProtocol =
			new DispatcherEditableValue<TDriverProtocol?>();
		/// <summary>
		/// Returns the static field, so every instance hands out the same value object.
		/// </summary>
		public IValue<TDriverProtocol?> DriverProtocol { get { return m_DriverProtocol; } }

		/// <summary>
		/// Read-only placeholders such as this one come from NullPosModelBase and are shared with
		/// the base class's other users.
		/// </summary>
		public IValue<DateTime?> ShiftOpenTime { get { return m_ValueNullableDateTime; } }

		/// <summary>
		/// Static and never assigned, like m_DriverProtocol, so the status never changes through
		/// this class.
		/// </summary>
		private static readonly DispatcherEditableValue<FiscalRegStates?> m_FrStatus =
			new DispatcherEditableValue<FiscalRegStates?>();
		public IValue<FiscalRegStates?> FrStatus { get { return m_FrStatus; } }

		/// <summary>
		/// Same pattern as m_FrStatus, for the fiscal storage state.
		/// </summary>
		private static readonly DispatcherEditableValue<FiscalRegFnStates?> m_FrFnStatus =
			new DispatcherEditableValue<FiscalRegFnStates?>();
		public IValue<FiscalRegFnStates?> FrFnStatus { get { return m_FrFnStatus; } }

		/// <summary>
		/// No state is ever reported, and the null Result lets callers tell this apart from a real
		/// outcome.
		/// </summary>
		public IValue<Result?> CurrentState { get { return m_ValueNullableResult; } }

		/// <summary>
		/// Constant false, so code that gates printing on this value never prints through the null
		/// register.
		/// </summary>
		public IValue<bool> IsReadyForPrint { get { return m_ValueBoolFalse; } }
		#endregion// General fields

		//------------------------------------------------------------------------------------------

		#region Totals/differences sections

		public ISum SumTotalSale { get { return m_Sum; } }
		/// <summary>
		/// All sum and difference properties return the same m_Sum object, so a change made through
		/// one would show through every other.
		/// </summary>
		public ISum SumTotalStorno { get { return m_Sum; } }
		public ISum SumIncome { get { return m_Sum; } }
		public ISum DiffIncome { get { return m_Sum; } }
		public ISum SumOutcome { get { return m_Sum; } }
		public ISum DiffOutcome { get { return m_Sum; } }
		public ISum ShiftPassCash { get { return m_Sum; } }

		public ISum SumTotalCash  { get { return m_Sum; } }
		public ISum DiffTotalCash { get { return m_Sum; } }

		public ISum SumSalesProceedsCash    { get { return m_Sum; } }
		public ISum DiffSalesProceedsCash   { get { return m_Sum; } }
		public ISum SumSalesProceedsNonCash { get { return m_Sum; } }
		public ISum DiffSalesProceedsNonCash{ get { return m_Sum; } }
		public ISum SumSalesProceedsTotal   { get { return m_Sum; } }

		public ISum SumShiftSalesProceedsJournal { get { return m_Sum; } }
		public ISum DiffShiftSalesProceeds       { get { return m_Sum; } }

		public ISum SumUnresetableCounter { get { return m_Sum; } }
		#endregion// Totals/differences sections

		//------------------------------------------------------------------------------------------

		#region Fr paytypes

		public IValue<bool?> IsShiftOpen { get { return m_ValueNullableBoolFalse;; } }

		/// <summary>
		/// Static, so items added through FrPayTypes on any instance are visible on all instances.
		/// </summary>
		private static readonly ObservableCollection<IFiscalRegPayType> m_FrPayTypes =
			new ObservableCollection<IFiscalRegPayType>();
		public ObservableCollection<IFiscalRegPayType> FrPayTypes { get { return m_FrPayTypes; } }
		#endregion// Fr paytypes

		//------------------------------------------------------------------------------------------

		#region Fr taxsections

		private readonly ObservableCollection<IFiscalRegTaxSection> m_FrTaxSections =
			new ObservableCollection<IFiscalRegTaxSection>();
		/// <summary>
		/// An instance field, unlike the pay types, so each instance starts with its own empty
		/// list.
		/// </summary>
		public ObservableCollection<IFiscalRegTaxSection> FrTaxSections { get { return m_FrTaxSections; } }

		/// <summary>
		/// Stays empty unless a caller adds to it, because nothing here fills it.
		/// </summary>
		private readonly ObservableCollection<TTaxSystem> m_AvailableTaxSystems =
			new ObservableCollection<TTaxSystem>();
		public ObservableCollection<TTaxSystem> AvailableTaxSystems { get { return m_AvailableTaxSystems; } }
		#endregion// Fr taxsections

		//------------------------------------------------------------------------------------------

		#region Work place binding

		public IValue<bool?> IsMyWorkPlaceExplicitBinding { get { return m_ValueNullableBoolFalse; } }
		/// <summary>
		/// Both binding flags return the same false placeholder, so neither binding ever applies.
		/// </summary>
		public IValue<bool?> IsMyWorkPlaceImplicitBinding { get { return m_ValueNullableBoolFalse; } }

		/// <summary>
		/// Static, shared by every instance; nothing here adds ids.
		/// </summary>
		private readonly static ObservableCollection<Id<CWorkPlace>> m_ExplicitBindingWorkPlaces =
			new ObservableCollection<Id<CWorkPlace>>();
		public ObservableCollection<Id<CWorkPlace>> ExplicitBindingWorkPlaces
		{
			get { return m_ExplicitBindingWorkPlaces; }
		}

		/// <summary>
		/// Same sharing rule as the explicit binding list.
		/// </summary>
		private readonly static ObservableCollection<Id<CWorkPlace>> m_ImplicitBindingWorkPlaces =
			new ObservableCollection<Id<CWorkPlace>>();
		public ObservableCollection<Id<CWorkPlace>> ImplicitBindingWorkPlaces
		{
			get { return m_ImplicitBindingWorkPlaces; }
		}
		#endregion// Work place binding

		//------------------------------------------------------------------------------------------

		#region OFD support

		public IValue<bool?> IsOfdCompatible { get { return m_ValueNullableBoolFalse; } }
		/// <summary>
		/// Both FFD version checks reuse the one false placeholder that IsOfdCompatible returns.
		/// </summary>
		public IValue<bool?> IsOfdFfdVersion105AndHigher { get { return m_ValueNullableBoolFalse; } }
		public IValue<bool?> IsOfdFfdVersion12AndHigher { get { return m_ValueNullableBoolFalse; } }

		/// <summary>
		/// Static and unassigned, so FfdVersion keeps its default value.
		/// </summary>
		private readonly static DispatcherEditableValue<TFfdVersions?> m_FfdVersion =
			new DispatcherEditableValue<TFfdVersions?>();
		public IValue<TFfdVersions?> FfdVersion { get { return m_FfdVersion; } }

		/// <summary>
		/// Document count and first date use the null placeholders, meaning no data instead of
		/// zero.
		/// </summary>
		public IValue<uint?> OfdFnDocumentCount { get { return m_ValueNullableUint; } }
		public IValue<DateTime?> OfdFirstDocumentDate { get { return m_ValueNullableDateTime; } }
		#endregion// OFD support

		//------------------------------------------------------------------------------------------

		#region FR actions

		public IValue<Result?> CanOpenShift { get { return m_ValueNullableResult; } }
		/// <summary>
		/// Every Can* check reports the same null Result, so no action is ever reported as
		/// available.
		/// </summary>
		public IValue<Result?> CanZReport { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanXReport { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanStatusReport { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanUnlockFr { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanMoneyIncome { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanMoneyOutcome { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanPrintFreeCheque { get { return m_ValueNullableResult; } }
		public IValue<Result?> CanPrintCorrectionCheque { get { return m_ValueNullableResult; } }
		/// <summary>
		/// False for both, so the UI has no cause to offer opening the box or repeating a cheque.
		/// </summary>
		public IValue<bool> IsOpenBoxSupported { get { return m_ValueBoolFalse; } }
		public IValue<bool> IsRepeatChequeSupported { get { return m_ValueBoolFalse; } }

		/// <summary>
		/// Each shift and report action ignores AddInfo and fails at once with Err_Common.
		/// </summary>
		public Result OpenFrShift     (string AddInfo) { return Result.Err_Common; }
		public Result ZReport         (string AddInfo) { return Result.Err_Common; }
		public Result XReport         (string AddInfo) { return Result.Err_Common; }
		public Result StatusReport    (string AddInfo) { return Result.Err_Common; }

		/// <summary>
		/// Money movements ignore the sum passed in and always fail.
		/// </summary>
		public Result MoneyIncome (MeasureData<ISum> Sum, string AddInfo) { return Result.Err_Common; }
		public Result FiscalRegChangeFund(MeasureData<ISum> Sum, string AddInfo) { return Result.Err_Common; }
		public Result MoneyOutcome(MeasureData<ISum> Sum, string AddInfo) { return Result.Err_Common; }

		/// <summary>
		/// Accepts the full cheque data but reads none of it.
		/// </summary>
		public Result PrintFreeCheque(
			MeasureData<ISum> Sum,
			Id<CPayMode> PayMode,
			Num<CFrTaxSection> TaxSectionNum,
			TTaxSystem? TaxSystem,
			TFnsSellItemTypes? SellItemType,
			string CardNumber,
			string PurchaseName,
			string Comment,
			string BarCode,
			string IkpuCode,
			string PackCode,
			string OwnerCode,
			string InnCode,
			out Id<CBasket> BasketId
			)
		{
			// An out parameter must be assigned on every path, so it receives the type's default
			// before the failure result.
			BasketId = default(Id<CBasket>);
			return Result.Err_Common;
		}// public Result PrintFreeCheque(

		/// <summary>
		/// No cheque is printed, whatever the correction data.
		/// </summary>
		public Result PrintCorrection105Cheque(
			Num<CFrPayType> PayTypeNum,
			Num<CFrTaxSection> TaxSectionNum,
			TTaxSystem? TaxSystem,
			bool IsCorrIncome,
			MeasureData<ISum> SumData,
			string CorrectionReason,
			bool IsByOrder,
			string OrderNumber,
			DateTime? OrderDate,
			out Id<CBasket> BasketId
			)
		{
			// Sets the out id to Invalid so callers reading it after the failure get a
			// recognisable non-id.
			BasketId = Id<CBasket>.Invalid;
			return Result.Err_Common;
		}// public Result PrintCorrection105Cheque(

		/// <summary>
		/// Same refusal for the 1.2 correction path; ChequeCorrection12Data is not read.
		/// </summary>
		public Result PrintCorrection12Cheque(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, out Id<CBasket> BasketId)
		{
			BasketId = Id<CBasket>.Invalid;
			return Result.Err_Common;
		}// public Result PrintCorrection12Cheque(

		/// <summary>
		/// Never searches, so GetCorrection12FoundChequeData has nothing to return afterwards.
		/// </summary>
		public Result FindChequeForCorrect(uint ChequeId)
		{
			return Result.Err_Common;
		}// public Result FindChequeForCorrect(

		public IGkSalesFiscalChequeCorrection12Data GetCorrection12FoundChequeData()
		{
			// Callers must handle null here, because no found-cheque data ever exists.
			return null;
		}// public IGkSalesFiscalChequeCorrection12Data GetCorrection12FoundChequeData(

		/// <summary>
		/// Nothing is stored, yet clearing still reports failure instead of success.
		/// </summary>
		public Result ClearCorrection12FoundChequeData()
		{
			return Result.Err_Common;
		}// public Result ClearCorrection12FoundChequeData()

		/// <summary>
		/// Ignores AddInfo, and no money box or unlock command is sent.
		/// </summary>
		public Result OpenMoneyBox    (string AddInfo) { return Result.Err_Common; }
		public Result UnlockFr        (string AddInfo) { return Result.Err_Common; }
		#endregion// FR actions

		//------------------------------------------------------------------------------------------

		#region IUpdatableModel Members

		public void UpdateTaxSections()
		{
		}// public void UpdateTaxSections()
		#endregion// IUpdatableModel Members
	}
}
