/*
 * Declares the sales basket contracts: the basket itself, a manager base holding all baskets plus
 * the current one, and the restrictions placed on a basket. IBasket is refreshed from a CBasket
 * and adds basket processing, exposing purchases, payment sources, active pay modes, incomes and
 * cheques as observable collections and its state as IValue wrappers. Most actions return a
 * Result, and many are paired with a Can... value that also holds a Result. Restrictions refresh
 * separately through their own Update from an IGkBasket.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using CoreCli;

using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.Models.Pos.Sales {
	/// <summary>
	/// Joins the CBasket update contract with IBasketProcessing; a member declared here with new
	/// hides an inherited member of the same signature.
	/// </summary>
	public interface IBasket
		: IUpdatableModel<CBasket>
		, IBasketProcessing {
		ObservableCollection<IPurchase> Purchases { get; }
		/// <summary>
		/// Carries NotifyCollectionChangedEventArgs, the argument type ObservableCollection raises,
		/// so handlers can read which purchases were added, removed or replaced.
		/// </summary>
		event EventHandler<NotifyCollectionChangedEventArgs> PurchasesChanged;
		ObservableCollection<IPaymentSource> PaymentSources { get; }
		/// <summary>
		/// Each item also implements IUpdatableModel&lt;CBasket&gt;, so pay modes are refreshed
		/// from the same CBasket type as the basket itself.
		/// </summary>
		ObservableCollection<IActivePayMode> ActivePayModes { get; }
		ObservableCollection<IPaymentIncome> Incomes { get; }
		ObservableCollection<ICheque> Cheques { get; }
		event EventHandler<NotifyCollectionChangedEventArgs> ChequesChanged;
		IBasketRestrictions Restrictions { get; }
		IValue<bool> IsVisible { get; }
		IValue<bool> IsActive { get; }
		IValue<bool> IsAutoCheque { get; }
		/// <summary>
		///   Строка определяет, что идет печать чека по данной корзине
		/// </summary>
		IValue<bool> IsChequePrinting { get; }
		IValue<bool> IsSaleChequePrinting { get; }
		IValue<bool> IsSaleChequeDone { get; }
		IValue<bool> IsStornoChequePrinting { get; }
		IValue<bool> IsStornoChequeDone { get; }
		IValue<bool> IsSuitableForMerge { get; }
		IValue<bool> IsEmpty { get; }
		IValue<bool> IsCashPaymentUserInput { get; }
		IValue<bool> IsBasketReopenedForCorrection { get; }
		IValue<bool> IsLegacy { get; }
		IValue<bool> IsLegacyEmpty { get; }
		IValue<bool> IsLegacyPayState { get; }
		IValue<bool> IsLegacyEndState { get; }
		IValue<bool> IsLegacyChequeStarted { get; }
		IValue<bool> IsLegacyChequeDone { get; }
		/// <summary>
		/// The legacy pump and reset checks hold a Result rather than a bool, so they carry a full
		/// Result instead of only true or false.
		/// </summary>
		IValue<Result> CanLegacyPumpStart { get; }
		IValue<Result> CanLegacyPumpStop { get; }
		IValue<Result> CanLegacyReset { get; }
		IValue<bool> IsCalculatePurchasesNeeded { get; }
		IValue<bool> IsBasketForSales { get; }
		IValue<bool> IsBasketForGoodsReturn { get; }
		IValue<bool> IsBasketForTestFilling { get; }
		IValue<bool> IsBasketForFreeCheque { get; }
		IValue<bool> WithCheque { get; }
		IValue<bool> DropCents { get; }
		IValue<Result> CanTakeBasket { get; }
		IValue<Result> CanAddGoodsPurchase { get; }
		IValue<Result> CanAddFuelPurchase { get; }
		IValue<Result> CanCalculatePurchases { get; }
		IValue<Result> CanCorrectPurchases { get; }
		IValue<Result> CanChangePayMode { get; }
		IValue<Result> IsCanRefreshPayModePrices { get; }
		IValue<Result> CanChangeBasketMoneyIncome { get; }
		IValue<Result> CanPrintSaleCheque { get; }
		IValue<Result> CanPrintNonRequiredCheque { get; }
		IValue<Result> CanPrintReceiptCheque { get; }
		IValue<Result> CanPrintStornoCheque { get; }
		IValue<Result> CanPrintOverfillCheque { get; }
		IValue<Result> CanRepeatCheque { get; }
		IValue<Result> CanCloseBasket { get; }
		IValue<Result> CanForceCloseBasket { get; }
		IValue<Result> CanPromoteLegacyBasket { get; }
		IValue<Result> CanReopenBasket { get; }
		IValue<Result> CanResetBasketPayments { get; }
		IValue<Result> CanDiscardCorrection { get; }
		IValue<Result> CanScanStornoAddInfo { get; }
		IValue<Result> IsAlarm { get; }
		IValue<Result> MoneyIncomeFault { get; }

		IValue<System.DateTime> OpenTime { get; }

		/// <summary>
		/// Nullable, unlike OpenTime, so a basket may carry no close time.
		/// </summary>
		IValue<System.DateTime?> CloseTime { get; }
		IValue<DisplayHoldState> HoldState { get; }
		IValue<DisplayFuelTransState> FuelTransState { get; }
		IValue<Id<CUser>> Owner { get; }
		IValue<Id<CWorkPlace>> OwnerWorkPlace { get; }
		IValue<Id<CPayMode>> DefaultPayMode { get; }
		IValue<Id<CPayModeToken>> DefaultPayModeToken { get; }
		/// <summary>
		/// The only property on IBasket with a setter, and a plain IPurchase rather than an IValue
		/// wrapper.
		/// </summary>
		IPurchase SelectedPurchase { get; set; }
		/// <summary>
		///   Прогресс заправки топливом
		///   = 0 тригер в начало заправки
		///   = 1 тригер в конец
		/// </summary>
		IValue<double> FuelingProgress { get; }
		IValue<bool> IsDefaultOrderModeBySum { get; }
		IValue<bool> IsOnlyOnlineCheque { get; }
		IValue<string> ChequeClientEmail { get; }
		IValue<string> ChequeClientPhoneNumber { get; }
		IValue<string> CustomerName { get; }
		IValue<string> CustomerInn { get; }
		IValue<bool> IsPersonalCard { get; }
		/// <summary>
		/// The base and real totals each come with a WithoutDropCents twin, so both figures are
		/// available whichever way DropCents is set.
		/// </summary>
		ISum DisplayCurrentPurchasesSumMoney { get; }
		ISum DisplayTotalBaseSumMoney { get; }
		ISum DisplayTotalBaseSumMoneyWithoutDropCents { get; }
		ISum DisplayTotalRealSumMoney { get; }
		ISum DisplayTotalRealSumMoneyWithoutDropCents { get; }
		ISum DisplayTotalDiscountSumMoney { get; }
		ISum DisplayIncomeSumMoney { get; }
		ISum DisplayChangeSumMoney { get; }
		IBasketReturnData ReturnData { get; }
		IValue<bool> IsNeedStornoAddInfo { get; }
		IValue<Result> CanFuelTestSetMeasuredVolume { get; }
		IValue<Result> CanFuelTestPrintResultCheque { get; }
		/// <summary>
		/// Paired with SetFuelTestMeasuredVolume, which takes MeasureData&lt;IVolume&gt;, and with
		/// the CanFuelTestSetMeasuredVolume check.
		/// </summary>
		IVolume FuelTestMeasuredVolume { get; }
		IValue<string> FuelTestComment { get; }

		Result SetFuelTestComment(string Comment);
		Result PrintFuelTestResultCheque();

		Result AddPurchaseGoods(Id<CGoods> GoodsId);
		Result CreateFuelPurchase(Id<CPump> PumpId, Num<CNozzle> NozzleNum);
		Result PromoteFromLegacy();
		Result RemovePurchase(Id<CPurchase> PurchaseId);
		Result PrintRequiredCheque();
		Result PrintStornoCheque();
		Result PrintOverfillCheque();
		Result PrintNonFiscalCheque();
		Result PrintReceiptCheque();
		Result PrintLastRequiredChequeCopy();
		/// <summary>
		/// Money income arrives as MeasureData&lt;ISum&gt;, the same wrapper this interface uses
		/// for prices and measured volume.
		/// </summary>
		Result SetBasketMoneyIncome(MeasureData<ISum> BasketMoneyIncomeData);
		Result SetDefaultPayMode(Id<CPayMode> PayMode);
		Result GoodsReturnSelectCheque(Id<CCheque> SelectedChequeId);
		Result GoodsReturnBeginByCheque(Id<CCheque> SelectedChequeId);
		Result GoodsReturnBeginFree();
		Result GoodsReturnSetPurchasePrice(Id<CPurchase> PurchaseId, MeasureData<IPrice> Price);
		Result CalculatePurchasesParameters();
		Result RefreshPrices();
		Result HoldPump();
		Result Close();
		Result ForceClose();
		/// <summary>
		/// Declared with new, so a call through IBasket binds here, while a call through the base
		/// interface binds to the hidden member of the same name.
		/// </summary>
		new Result RemoveFailedCheque(Id<CCheque> ChequeId);
		IFuelPurchase GetLegacyPurchase();
		IFuelPurchase GetTestFillingPurchase();
		/// <summary>
		/// Besides the Result, hands back a payment income id through the out parameter.
		/// </summary>
		Result SwitchBonuses(out Id<CPaymentIncome> IncomeId);
		/// <summary>
		/// Like SwitchBonuses, reports a payment income id through an out parameter; the pay mode
		/// to toggle is passed in.
		/// </summary>
		Result ToggleLegacyBasketPayment(Id<CPayMode> PayModeId, out Id<CPaymentIncome> IncomeId);
		Result LegacyBasketStopReset();
		/// <summary>
		/// The arguments match by name the IsOnlyOnlineCheque, ChequeClientEmail and
		/// ChequeClientPhoneNumber values exposed above.
		/// </summary>
		Result SetChequeOfdParamsData(bool IsOnlyOnlineCheque, string Email, string PhoneNumber);
		Result SetCustomerOfdParams(string CustomerName, string CustomerInn);
		Result SetCardType(bool IsPersonalCard);
		Result SetPurchaseGoodsReturnPrimaryData(Id<CCheque> ChequeId, System.DateTime? ChequeTime = null);
		Result ScanStornoAddInfo();
		Result SetFuelTestMeasuredVolume(MeasureData<IVolume> MeasuredVolume);
		/// <summary>
		/// Comment is optional and defaults to null; DiscardBasketCorrection takes its comment the
		/// same way.
		/// </summary>
		Result ReopenBasket(string Comment = null);
		Result DiscardBasketCorrection(string Comment = null);
		Result ResetBasketPayments();
		}

	/// <summary>
	///   Корзина
	/// </summary>
	public interface IBasketManagerBase
		: IDisposable {
		/// <summary>
		/// Held in an IValue, while the full set of baskets is an ObservableCollection.
		/// </summary>
		IValue<IBasket> CurrentBasket { get; }
		ObservableCollection<IBasket> Baskets { get; }

		IBasket FindItem(Id<CBasket> Id);
		}

	/// <summary>
	///   Описание текущих ограничений, налаженных на корзину
	/// </summary>
	public interface IBasketRestrictions {
		ISum TotalSumLimit { get; }
		IBonus TotalAvailableBonusCount { get; }
		IPrice CommonBonusPrice { get; }
		IValue<bool> IsFuelOverlimit { get; }
		ObservableCollection<IFuelLimit> FuelLimits { get; }
		ObservableCollection<IPurchaseBonus> PurchaseBonuses { get; }

		/// <summary>
		/// Refreshes the restrictions from an IGkBasket; each IFuelLimit in FuelLimits declares its
		/// own Update taking IGkRestrictions.
		/// </summary>
		void Update(IGkBasket GkBasket);
		}
	}
