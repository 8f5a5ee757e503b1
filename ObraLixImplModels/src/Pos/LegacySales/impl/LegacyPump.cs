/*
 * Presents one fuel pump to the legacy sales UI as a model whose observable values mirror the pump
 * and the basket and fuel purchase that serve it. The constructor copies display values from the
 * pump's LegacyData and hands the resolver the Basket value; EnableStateUpdating then lets the
 * resolver announce baskets. Each announced basket becomes a candidate. Only when it holds a fuel
 * purchase for this pump are m_Purchase and m_Basket set, events subscribed and all derived
 * properties refreshed. UpdateLegacyState recomputes the pump state and order flags on pump,
 * basket and purchase changes, and each user action is split into a Get…Data snapshot carrying the
 * target and its permission result, followed by an action call that rechecks that snapshot.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	internal partial class LegacyPump : ModelBase, ILegacyPump
	{
		#region result codes

		/// <summary>
		/// Error results returned by the actions below when their snapshot or a precondition is
		/// missing. m_ErrBasketIsNull is also used by the nested resolver.
		/// </summary>
		private static readonly Result m_ErrDataNotInitialized = (Result) unchecked((ResCode) (-469630885));
		private static readonly Result m_ErrNoOrderSum         = (Result) unchecked((ResCode) (-469630908));
		private static readonly Result m_ErrNoOrderVolume      = (Result) unchecked((ResCode) (-469630911));
		private static readonly Result m_ErrBasketIsNull       = (Result) unchecked((ResCode) (-469630965));
		private static readonly Result m_ErrPumpIsNotIdle      = (Result) unchecked((ResCode) (-469630910));
		private static readonly Result m_ErrFullTankNotAllowed = (Result) unchecked((ResCode) (-469630907));
		private static readonly Result m_ErrAlreadyFullTank    = (Result) unchecked((ResCode) (-469630914));
		private static readonly Result m_ErrNoCheque           = (Result) unchecked((ResCode) (-469630902));

		#endregion

		#region property data

		/// <summary>
		/// Catel property registrations backing the properties set through SetValue, so replacing
		/// one of these values raises change notification for bindings.
		/// </summary>
		public static readonly PropertyData CanStartPumpProperty =
			RegisterProperty<LegacyPump, IValue<Result>>(model => model.CanStartPump);
		public static readonly PropertyData CanStopPumpProperty =
			RegisterProperty<LegacyPump, IValue<Result>>(model => model.CanStopPump);
		public static readonly PropertyData CanResetPumpProperty =
			RegisterProperty<LegacyPump, IValue<Result>>(model => model.CanResetPump);
		public static readonly PropertyData DisplayVolumeProperty =
			RegisterProperty<LegacyPump, IVolume>(model => model.DisplayVolume);
		public static readonly PropertyData DisplaySumProperty =
			RegisterProperty<LegacyPump, ISum>(model => model.DisplaySum);
		public static readonly PropertyData DisplayPriceProperty =
			RegisterProperty<LegacyPump, IPrice>(model => model.DisplayPrice);
		public static readonly PropertyData DisplayPressureProperty =
			RegisterProperty<LegacyPump, IPressure>(model => model.DisplayPressure);
		public static readonly PropertyData IsDisplayPressureProperty =
			RegisterProperty<LegacyPump, IValue<bool>>(model => model.IsDisplayPressure);
		public static readonly PropertyData IsDisplayFakePressureProperty =
			RegisterProperty<LegacyPump, IValue<bool>>(model => model.IsDisplayFakePressure);
		public static readonly PropertyData DisplayFuelingProgressProperty =
			RegisterProperty<LegacyPump, IValue<Double>>(model => model.DisplayFuelingProgress);
		public static readonly PropertyData CanChangePayModeProperty =
			RegisterProperty<LegacyPump, IValue<Result>>(model => model.CanChangePayMode);

		#endregion

		#region fields

		/// <summary>
		/// Basket announced by the resolver but not yet accepted. It becomes m_Basket only once it
		/// contains a fuel purchase for this pump.
		/// </summary>
		private IBasket m_BasketCandidate;
		private IGasKitUiSettings m_GasKitUiSettings;
		private readonly ILog m_Log;
		/// <summary>
		/// Separate log channel for the candidate-handling steps.
		/// </summary>
		private readonly ILog m_BasketCandidateLog;
		private readonly ISalesBasketManager m_SalesBasketManager;
		private readonly IDispatcherService m_DispatcherService;
		private readonly IBasketResolver m_BasketResolver;
		private readonly ILegacyPumpStateResolver m_LegacyPumpStateResolver;
		private IWeakEventListener m_PressureAvailableUpdateListener;
		private IWeakEventListener m_BasketUpdateListener;
		private IWeakEventListener m_BasketDefaultPayModeListener;
		private IWeakEventListener m_BasketPurchasesListener;
		/// <summary>
		/// Recomputes whether the nozzle selection can be edited. It is rebuilt each time purchase
		/// events are subscribed and disposed on unsubscribe.
		/// </summary>
		private EventsListener m_CanSetNozzleListener;
		private readonly IFuelTanksManager m_FuelTankManager;

		/// <summary>
		/// Nozzle selection shown to the user. Its CanEdit flag follows CanSetNozzle.
		/// </summary>
		private readonly ValidatableValue<Num<CNozzle>> m_SelectedNozzleNum = new ValidatableValue<Num<CNozzle>>();
		private readonly DispatcherEditableValue<Id<CPayMode>> m_PayMode = new DispatcherEditableValue<Id<CPayMode>>();
		/// <summary>
		/// Current legacy state, changed only through SetNewLegacyPumpState.
		/// </summary>
		private readonly DispatcherEditableValue<LegacyPumpStates> m_State = new DispatcherEditableValue<LegacyPumpStates>();
		private readonly DispatcherEditableValue<bool> m_IsFullTank = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsOrderByVolume = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsOrderBySum = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsUserInputVolume = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsUserInputSum = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsAutoCheque = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsSelected = new DispatcherEditableValue<bool>();
		/// <summary>
		/// The accepted basket and its fuel purchase for this pump. InitCandidateFuelPurchase sets
		/// both and ResetLegacyBasket clears both.
		/// </summary>
		private readonly DispatcherEditableValue<IBasket> m_Basket = new DispatcherEditableValue<IBasket>();
		private readonly DispatcherEditableValue<IFuelPurchase> m_Purchase = new DispatcherEditableValue<IFuelPurchase>();
		private readonly DispatcherEditableValue<bool> m_IsEnabled = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsChequeStarted = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsChequeDone = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<bool> m_IsOverfill = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<Id<CFuelKind>> m_FuelKindId = new DispatcherEditableValue<Id<CFuelKind>>();
		/// <summary>
		/// True when the pump's holding basket belongs to another flow or cannot be found; see
		/// UpdateIsPumpBusyFlag.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_IsLegacyPumpBusy = new DispatcherEditableValue<bool>();

		#endregion

		/// <summary>
		/// Log and GasKitUiSettings must also be non-null, because both are dereferenced below.
		/// </summary>
		public LegacyPump(IFuelPump FuelPump, ISalesBasketManager SalesBasketManager, IFuelTanksManager FuelTanksManager,
			IDispatcherService DispatcherService, IAsyncExecutorFactory ExecutorFactory, IBasketResolver BasketResolver,
			ILegacyPumpStateResolver LegacyPumpStateResolver, IGasKitUiSettings GasKitUiSettings, ILog Log)
		{
			Argument.IsNotNull("LegacyPumpStateResolver", LegacyPumpStateResolver);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Argument.IsNotNull("BasketResolver", BasketResolver);
			Argument.IsNotNull("FuelPump", FuelPump);
			Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("Factory", ExecutorFactory);

			m_GasKitUiSettings = GasKitUiSettings;
			m_Log = Log;
			m_BasketCandidateLog = Log.DuplicateAdd("BasketCandidateHandler");

			this.FuelPump = FuelPump;

			DisplayVolume         = FuelPump.LegacyData.DisplayVolume;
			DisplaySum            = FuelPump.LegacyData.DisplaySum;
			DisplayPrice          = FuelPump.LegacyData.DisplayPrice;
			DisplayPressure       = FuelPump.LegacyData.DisplayPressure;
			IsDisplayPressure     = FuelPump.LegacyData.IsDisplayPressure;
			IsDisplayFakePressure = FuelPump.LegacyData.IsDisplayFakePressure;
			OrderNozzleNum        = FuelPump.LegacyData.OrderNozzle;
			LegacyFillingPercent  = FuelPump.LegacyData.FillingPercent;

			m_SalesBasketManager = SalesBasketManager;
			m_DispatcherService = DispatcherService;
			m_BasketResolver = BasketResolver;
			// The resolver receives the Basket value object itself, so every later assignment to
			// m_Basket moves the resolver's Updated watch to the new basket.
			m_BasketResolver.ControlLegacyPump(FuelPump, Basket);
			m_LegacyPumpStateResolver = LegacyPumpStateResolver;
			m_FuelTankManager = FuelTanksManager;

			// Strong subscriptions on the pump. Dispose removes them explicitly.
			FuelPump.Updated += OnPumpUpdated;
			FuelPump.TakenNozzles.CollectionChanged += TakenNozzlesOnCollectionChanged;
			FuelPump.BasketId.ValueChanged += BasketIdOnValueChanged;

			m_PressureAvailableUpdateListener = this.SubscribeToWeakEvent(m_GasKitUiSettings.PressureAvailable,
				"ValueChanged", new EventHandler<EventArgs>(OnPressureAvailableChanged));

			// Initial state is resolved before any basket is attached.
			UpdateLegacyState();
			SetPressureAvailableFlag(m_GasKitUiSettings.PressureAvailable.Value);
		}

		#region public members

		#region Actions

		/// <summary>
		/// Without an associated purchase, this returns an empty snapshot.
		/// </summary>
		public StartPumpData GetStartPumpData()
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return new StartPumpData();

			return new StartPumpData(fuelPurchase, fuelPurchase.CanStartPump.GetVal());
		}

		/// <summary>
		/// The checks run in order: snapshot present, then the permission captured at snapshot
		/// time, then the start itself. A failing permission Result is returned unchanged, so the
		/// caller sees its code; the later actions follow the same pattern.
		/// </summary>
		public Result StartPump(StartPumpData Data)
		{
			using (m_Log.TraceRegion("StartPump()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (!Data.CanStartPump)
					return Data.CanStartPump;

				return Data.StartPump();
			}
		}

		/// <summary>
		/// Requires a purchase, but snapshots the whole basket, because stop and reset act on the
		/// basket.
		/// </summary>
		public ResetOrderData GetStopResetData()
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return new ResetOrderData();

			return new ResetOrderData(Basket.GetVal());
		}

		public Result StopReset(ResetOrderData Data)
		{
			using (m_Log.TraceRegion("StopReset()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				return Data.StopReset();
			}
		}

		/// <summary>
		/// A zero sum is prepared only when no expected order sum is set yet. Otherwise SumData
		/// stays empty and OrderModeBySum returns m_ErrNoOrderSum. Example: if an expected sum is
		/// already present, switching to order-by-sum through this data is refused.
		/// </summary>
		public ZeroSumOrderData GetOrderModeBySumData()
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return new ZeroSumOrderData();

			Nullable<MeasureData<ISum>> sumData = null;
			if (fuelPurchase.DisplayExpectedOrderSumMoney.Value == null)
				sumData = fuelPurchase.DisplayExpectedOrderSumMoney.WithValue(0);

			return new ZeroSumOrderData(fuelPurchase, sumData);
		}

		public Result OrderModeBySum(ZeroSumOrderData Data)
		{
			using (m_Log.TraceRegion("OrderModeBySum()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (!Data.SumData.HasValue)
					return m_ErrNoOrderSum;

				return Data.SetDisplayExpectedOrderSumMoney(Data.SumData.Value);
			}
		}

		/// <summary>
		/// Same rule for volume: a zero volume is prepared only when none is set yet, and otherwise
		/// OrderModeByVolume returns m_ErrNoOrderVolume.
		/// </summary>
		public ZeroVolumeOrderData GetOrderModeByVolumeData()
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return new ZeroVolumeOrderData();

			Nullable<MeasureData<IVolume>> volumeData = null;
			if (fuelPurchase.DisplayExpectedOrderVolume.Value == null)
				volumeData = fuelPurchase.DisplayExpectedOrderVolume.WithValue(0);

			return new ZeroVolumeOrderData(fuelPurchase, volumeData);
		}

		public Result OrderModeByVolume(ZeroVolumeOrderData Data)
		{
			using (m_Log.TraceRegion("OrderModeByVolume()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (!Data.VolumeData.HasValue)
					return m_ErrNoOrderVolume;

				return Data.SetDisplayExpectedOrderVolume(Data.VolumeData.Value);
			}
		}

		public IBasket GetHoldPumpData()
		{
			return Basket.GetVal();
		}

		/// <summary>
		/// Holds the pump for the given basket, normally the one from GetHoldPumpData. A null
		/// basket is logged and yields m_ErrBasketIsNull.
		/// </summary>
		public Result HoldPump(IBasket Basket)
		{
			using (m_Log.TraceRegion("HoldPump()"))
			{
				if (Basket == null)
				{
					m_Log.Warning("HoldPumpProc() - Basket is null");
					return m_ErrBasketIsNull;
				}

				return Basket.HoldPump();
			}
		}

		/// <summary>
		/// Without a purchase, the data only names the pump. Otherwise NextLoop picks a nozzle from
		/// the purchase's nozzle number, matching nozzles by Num. The result is bundled with the
		/// state and CanModify so that SetNozzle can validate it.
		/// </summary>
		public NozzleSelectData GetNextNozzleData(Id<CPump> Pump)
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return NozzleSelectData.SetPump(Pump);

			IFuelNozzle nextNozzle = Nozzles
				.NextLoop(fuelPurchase.NozzleId, (Nozzle, Num) => Nozzle.Num.GetVal() == Num);

			return NozzleSelectData.SetNozzle(fuelPurchase, nextNozzle.Num.GetVal(), fuelPurchase.PumpId,
					State.GetVal(), fuelPurchase.CanModify.GetVal());
		}

		public Result NextNozzle(NozzleSelectData Data)
		{
			using (m_Log.TraceRegion("NextNozzle()"))
			{
				return SetNozzle(Data);
			}
		}

		public NozzleSelectData GetSetNozzleData(Num<CNozzle> NozzleNum)
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return new NozzleSelectData();

			return NozzleSelectData.SetNozzle(fuelPurchase, NozzleNum, fuelPurchase.PumpId,
				State.GetVal(), fuelPurchase.CanModify.GetVal());
		}

		/// <summary>
		/// Changes the nozzle only in Idle state and only when CanModify allowed it at snapshot
		/// time. Afterwards, the selection refresh runs through the dispatcher service, and the
		/// result of setting the nozzle is returned.
		/// </summary>
		public Result SetNozzle(NozzleSelectData Data)
		{
			using (m_Log.TraceRegion("SetNozzle()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (Data.State != LegacyPumpStates.Idle)
					return m_ErrPumpIsNotIdle;

				if (!Data.CanModify)
					return Data.CanModify;

				Result res = Data.SetPumpNozzle(Data.PumpId, Data.Nozzle);
				m_DispatcherService.Invoke(UpdatedSelectedNozzle);

				return res;
			}
		}

		/// <summary>
		/// Live version of SetNozzle's checks, used for the selection's CanEdit flag: Idle state,
		/// an associated purchase, and CanModify true.
		/// </summary>
		private bool CanSetNozzle()
		{
			if (State.GetVal() != LegacyPumpStates.Idle)
				return false;

			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return false;

			return fuelPurchase.CanModify.Value;
		}


		/// <summary>
		/// The full-tank error is decided up front. With a purchase and a non-Idle state, any state
		/// other than Input is refused, and Input is refused once an expected sum or volume is set.
		/// Example: Input with an expected volume already set gives m_ErrFullTankNotAllowed, while
		/// Idle gives no error.
		/// </summary>
		public FullTankData GetFullTankData()
		{
			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			Nullable<Result> errorCode = null;
			if ((fuelPurchase != null) &&
				(State.Value != LegacyPumpStates.Idle))
			{
				if (State.Value != LegacyPumpStates.Input)
					errorCode = m_ErrFullTankNotAllowed;

				if ((State.Value == LegacyPumpStates.Input) &&
					((fuelPurchase.DisplayExpectedOrderSumMoney.Value != null) ||
					(fuelPurchase.DisplayExpectedOrderVolume.Value != null)))
					errorCode = m_ErrFullTankNotAllowed;
			}

			if (fuelPurchase == null)
				return new FullTankData();

			return new FullTankData(fuelPurchase, errorCode,
				fuelPurchase.IsFuelOrderModeByFullT, fuelPurchase.CanModify.Value);
		}

		/// <summary>
		/// The stored error, an existing full-tank mode and CanModify are checked in that order
		/// before switching to full tank.
		/// </summary>
		public Result FullTank(FullTankData Data)
		{
			using (m_Log.TraceRegion("FullTank()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (Data.ErrorCode.HasValue)
					return Data.ErrorCode.Value;

				if (Data.IsFuelOrderModeByFullT)
					return m_ErrAlreadyFullTank;

				if (!Data.CanModify)
					return Data.CanModify;

				return Data.SetToFullTank();
			}
		}

		public PromoteBasketData GetPromoteBasketData()
		{
			return new PromoteBasketData(Basket.GetVal(), Basket.Value.IsEmpty.Value);
		}

		/// <summary>
		/// A null basket is logged and yields m_ErrBasketIsNull instead of PromoteFromLegacy.
		/// </summary>
		public Result PromoteBasket(IBasket Basket)
		{
			using (m_Log.TraceRegion("AddGoods()"))
			{
				if (Basket == null)
				{
					m_Log.Warning("AddGoods() - basket is null");
					return m_ErrBasketIsNull;
				}

				return Basket.PromoteFromLegacy();
			}
		}

		public BasketPayModeData GetSetPayModeData(Id<CPayMode> PayMode)
		{
			IBasket basket = Basket.GetVal();
			if (basket == null)
				return new BasketPayModeData();

			return new BasketPayModeData(basket, PayMode, basket.CanChangePayMode.GetVal());
		}

		public Result SetPayMode(BasketPayModeData Data)
		{
			using (m_Log.TraceRegion("SetPayMode()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (!Data.CanChangePayMode)
					return Data.CanChangePayMode;

				return Data.SetDefaultPayMode(Data.PayMode);
			}
		}

		/// <summary>
		/// Needs both a basket and this pump's purchase. It captures the full-tank flag and the
		/// purchase transaction status, which together choose the cheque kind.
		/// </summary>
		public PrintNonFiscalChequeData GetPrintNonFiscalChequeData()
		{
			IBasket basket = GetBasketValue();
			if (basket == null)
				return new PrintNonFiscalChequeData();

			IFuelPurchase fuelPurchase = GetAssociatedFuelPurchase();
			if (fuelPurchase == null)
				return new PrintNonFiscalChequeData();

			return new PrintNonFiscalChequeData(
					basket, IsFullTank.GetVal(), fuelPurchase.TransStatus,
					basket.CanPrintReceiptCheque.GetVal(),
					basket.CanPrintNonRequiredCheque.GetVal()
				);
		}

		/// <summary>
		/// A full-tank order whose transaction is TRANS_STATUS_SITE_BUSY gets a receipt cheque.
		/// Every other case gets a non-required non-fiscal cheque. Each branch is guarded by its
		/// own permission.
		/// </summary>
		public Result PrintNonFiscalCheque(PrintNonFiscalChequeData Data)
		{
			using (m_Log.TraceRegion("PrintNonFiscalCheque()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (Data.IsFullTank &&
					(Data.PurchaseTransaction == TTransStatus.TRANS_STATUS_SITE_BUSY))
				{
					if (!Data.CanPrintReceiptCheque)
						return Data.CanPrintReceiptCheque;

					return Data.PrintReceiptCheque();
				}

				if (!Data.CanPrintNonRequiredCheque)
					return Data.CanPrintNonRequiredCheque;

				return Data.PrintNonFiscalCheque();
			}
		}

		public PrintStornoChequeData GetPrintStornoChequeData()
		{
			IBasket basket = Basket.GetVal();
			if (basket == null)
				return new PrintStornoChequeData();

			return new PrintStornoChequeData(basket, basket.CanCorrectPurchases.Value, basket.CanPrintStornoCheque.Value);
		}

		/// <summary>
		/// While purchases can still be corrected, their parameters are calculated and that result
		/// is returned instead of printing. The storno cheque is printed only on a call made when
		/// correction is no longer allowed.
		/// </summary>
		public Result PrintStornoCheque(PrintStornoChequeData Data)
		{
			using (m_Log.TraceRegion("PrintStornoCheque()"))
			{
				if (!Data.IsInitialized)
					return m_ErrDataNotInitialized;

				if (Data.CanCorrectPurchases)
					return Data.CalculatePurchasesParameters();

				if (!Data.CanPrintStornoCheque)
					return Data.CanPrintStornoCheque;

				return Data.PrintStornoCheque();
			}
		}

		public PrintRequiredChequeData GetPrintRequiredChequeData()
		{
			IBasket basket = Basket.GetVal();
			if (basket == null)
				return new PrintRequiredChequeData();

			return new PrintRequiredChequeData(
					basket, basket.CanCalculatePurchases.Value,
					basket.WithCheque.Value, basket.CanPrintSaleCheque.Value
				);
		}

		/// <summary>
		/// Same order as the storno case: calculate while possible, then return m_ErrNoCheque when
		/// the basket has no cheque, then check the print permission.
		/// </summary>
		public Result PrintRequiredCheque(PrintRequiredChequeData Data)
		{
			if (!Data.IsInitialized)
				return m_ErrDataNotInitialized;

			if (Data.CanCalculatePurchases)
				return Data.CalculatePurchasesParameters();

			if (!Data.WithCheque)
				return m_ErrNoCheque;

			if (!Data.CanPrintSaleCheque)
				return Data.CanPrintSaleCheque;

			return Data.PrintRequiredCheque();
		}

		public SwitchBonusesData GetSwitchBonusesData()
		{
			IBasket basket = Basket.GetVal();
			if (basket == null)
				return new SwitchBonusesData();

			return new SwitchBonusesData(basket);
		}

		/// <summary>
		/// The out id gets a default value when the snapshot is missing, so callers always receive
		/// an assigned id.
		/// </summary>
		public Result SwitchBonuses(SwitchBonusesData Data, out Id<CPaymentIncome> IncomeId)
		{
			if (!Data.IsInitialized)
			{
				IncomeId = new Id<CPaymentIncome>();
				return m_ErrDataNotInitialized;
			}

			return Data.SwitchBonuses(out IncomeId);
		}

		public TogglePaymentData GetTogglePaymentData(Id<CPayMode> PayModeId)
		{
			IBasket basket = Basket.GetVal();
			if (basket == null)
				return new TogglePaymentData();

			return new TogglePaymentData(basket, PayModeId);
		}

		/// <summary>
		/// The payment income id produced by toggling is discarded.
		/// </summary>
		public Result TogglePayment(TogglePaymentData Data)
		{
			if (!Data.IsInitialized)
				return m_ErrDataNotInitialized;

			Id<CPaymentIncome> incomeId;
			return Data.TogglePayment(out incomeId);
		}

		#endregion

		#region Properties

		//
		// Actions
		//

		public IValue<Result> CanChangePayMode
		{
			get { return GetValue<IValue<Result>>(CanChangePayModeProperty); }
			private set { SetValue(CanChangePayModeProperty, value); }
		}
		
		public IValue<Result> CanStartPump
		{
			get { return GetValue<IValue<Result>>(CanStartPumpProperty); }
			private set { SetValue(CanStartPumpProperty, value); }
		}

		public IValue<Result> CanStopPump 
		{
			get { return GetValue<IValue<Result>>(CanStopPumpProperty); }
			private set { SetValue(CanStopPumpProperty, value); } 
		}

		public IValue<Result> CanResetPump
		{
			get { return GetValue<IValue<Result>>(CanResetPumpProperty); }
			private set { SetValue(CanResetPumpProperty, value); } 
		}

		//
		//
		//

		public IVolume DisplayVolume
		{
			get { return GetValue<IVolume>(DisplayVolumeProperty); }
			private set { SetValue(DisplayVolumeProperty, value); }
		}

		public ISum DisplaySum
		{
			get { return GetValue<ISum>(DisplaySumProperty); }
			private set { SetValue(DisplaySumProperty, value); }
		}

		public IPrice DisplayPrice
		{
			get { return GetValue<IPrice>(DisplayPriceProperty); }
			private set { SetValue(DisplayPriceProperty, value); }
		}

		public IPressure DisplayPressure
		{
			get { return GetValue<IPressure>(DisplayPressureProperty); }
			private set { SetValue(DisplayPressureProperty, value); }
		}

		public IValue<bool> IsDisplayPressure
		{
			get { return GetValue<IValue<bool>>(IsDisplayPressureProperty); }
			private set { SetValue(IsDisplayPressureProperty, value); }
		}
		
		public IValue<bool> IsDisplayFakePressure
		{
			get { return GetValue<IValue<bool>>(IsDisplayFakePressureProperty); }
			private set { SetValue(IsDisplayFakePressureProperty, value); }
		}

		public IValue<Double> DisplayFuelingProgress
		{
			get { return GetValue<IValue<Double>>(DisplayFuelingProgressProperty); }
			private set { SetValue(DisplayFuelingProgressProperty, value); }
		}

		//
		//
		//

		#endregion

		#region IValue<> implementation

		public IValue<Double> LegacyFillingPercent { get; private set; }

		public IValue<Id<CFuelKind>> FuelKindId { get { return m_FuelKindId; } }
		public IValue<bool> IsOrderByVolume { get { return m_IsOrderByVolume; } }
		public IValue<bool> IsOrderBySum { get { return m_IsOrderBySum; } }
		public IValue<bool> IsUserInputVolume { get { return m_IsUserInputVolume; } }
		public IValue<bool> IsUserInputSum { get { return m_IsUserInputSum; } }
		public IValue<bool> IsAutoCheque { get { return m_IsAutoCheque; } }
		public IValue<bool> IsFullTank { get { return m_IsFullTank; } }
		public IValue<bool> IsLegacyPumpBusy { get { return m_IsLegacyPumpBusy; } }

		public IValue<bool> IsChequeStarted { get { return m_IsChequeStarted; } }
		public IValue<bool> IsChequeDone { get { return m_IsChequeDone; } }
		public IValue<bool> IsOverfill { get { return m_IsOverfill; } }
		/// <summary>
		/// Passes the pump's own lock flag through rather than a local copy.
		/// </summary>
		public IValue<bool> IsLocked { get { return FuelPump.IsLocked; } }
		public IValue<bool> IsSelected { get { return m_IsSelected; } }
		public IValue<bool> IsEnabled { get { return m_IsEnabled; } }

		public IValue<Id<CPayMode>> PayMode { get { return m_PayMode; } }
		public IValue<IBasket> Basket { get { return m_Basket; } }
		public IValue<LegacyPumpStates> State { get { return m_State; } }

		public IValidatableValue<Num<CNozzle>> SelectedNozzleNum { get { return m_SelectedNozzleNum; } }
		public IValue<Num<CNozzle>> OrderNozzleNum { get; private set; }

		#endregion

		#region IFuelPump implementation

		public Id<CPump> Id { get { return FuelPump.Id; } }
		public IValue<Num<CPump>> Num { get { return FuelPump.Num; } }
		public ObservableCollection<IFuelNozzle> Nozzles { get { return FuelPump.Nozzles; } }

		#endregion

		public IFuelPump FuelPump { get; private set; }

		/// <summary>
		/// The resolver handler is attached before StartListening, because StartListening can
		/// announce a basket before it returns. Subscriptions use the current candidate, basket and
		/// purchase, any of which may still be null. The busy flag is refreshed before the state,
		/// because the fuel kind chosen for non-Idle states depends on it.
		/// </summary>
		public void EnableStateUpdating()
		{
			using (m_Log.TraceRegion("EnableStateUpdating()"))
			{
				m_BasketResolver.BasketResolved += BasketResolverOnBasketResolved;
				SubscribeToCandidateEvents();
				SubscribeToBasketEvents();
				SubscribeToPurchaseEvents();
                m_BasketResolver.StartListening();

				UpdateIsPumpBusyFlag();

				UpdateLegacyState();
				m_IsEnabled.Value = true;
			}
		}

		/// <summary>
		/// Clears the nozzle selection and stops basket tracking. The accepted basket and purchase
		/// stay set.
		/// </summary>
		public void DisableStateUpdating()
		{
			using (m_Log.TraceRegion("DisableStateUpdating()"))
			{
				SetSelectedNozzle(Num<CNozzle>.Invalid);
				m_BasketResolver.BasketResolved -= BasketResolverOnBasketResolved;
				UnsubscribeFromBasketAndPurchaseEvents();
				m_BasketResolver.StopListening();
				m_IsEnabled.Value = false;
			}
		}

		public IFuelPurchase GetAssociatedFuelPurchase()
		{
			return m_Purchase.Value;
		}

		public void SetIsSelected(Boolean IsSelected)
		{
			m_IsSelected.Value = IsSelected;
			UpdatedSelectedNozzle();
		}

		/// <summary>
		/// Pump subscriptions were made with +=, so they are removed here. Disposing the resolver
		/// also detaches it from the Basket value.
		/// </summary>
		public void Dispose()
		{
			FuelPump.Updated -= OnPumpUpdated;
			FuelPump.TakenNozzles.CollectionChanged -= TakenNozzlesOnCollectionChanged;
			FuelPump.BasketId.ValueChanged -= BasketIdOnValueChanged;

			DisableStateUpdating();

			m_BasketResolver.Dispose();

			if (m_PressureAvailableUpdateListener != null)
			{
				m_PressureAvailableUpdateListener.Detach();
				m_PressureAvailableUpdateListener = null;
			}
		}

		private void SetPressureAvailableFlag(Boolean PressureAvailableNewVal)
		{
			FuelPump.LegacyData.SetPressureAvailableFlag(PressureAvailableNewVal);
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Every announcement, including null, goes through the candidate path; a null basket
		/// resets the model.
		/// </summary>
		private void BasketResolverOnBasketResolved(Object Sender, BasketResolvedEventArgs BasketResolvedEventArgs)
		{
			StoreBasketCandidate(BasketResolvedEventArgs.Basket);
			InitLegacyBasket();
		}

		/// <summary>
		/// A candidate without this pump's fuel purchase is retried each time its purchase list
		/// changes.
		/// </summary>
		private void OnPurchasesListUpdated(object Sender, NotifyCollectionChangedEventArgs E)
		{
			InitLegacyBasket();
		}

		private void InitLegacyBasket()
		{
			InitCandidateFuelPurchase();
		}

		private void OnBasketUpdated(object Sender, EventArgs Args)
		{
			if (Basket == null) return;
			if (Basket.Value == null) return;
			UpdateLegacyState();
		}

		private void OnPressureAvailableChanged(Object Sender, EventArgs Args)
		{
			SetPressureAvailableFlag(m_GasKitUiSettings.PressureAvailable.Value);
		}

		private void OnPumpUpdated(object Sender, EventArgs E)
		{
			UpdateLegacyState();
		}

		private void TakenNozzlesOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			UpdatedSelectedNozzle();
		}

		/// <summary>
		/// The pump's BasketId change only refreshes the busy flag here; the resolver reacts to the
		/// same change separately.
		/// </summary>
		private void BasketIdOnValueChanged(object Sender, EventArgs Args)
		{
			UpdateIsPumpBusyFlag();
		}

		#endregion

		/// <summary>
		/// Rules, in order: an invalid holding id means the pump is free. An id equal to
		/// GlobalDefs.gcTestPumpBasket means busy. An id the manager cannot find means busy. A
		/// legacy basket in STATE_ACTIVE hold state counts as held by this model, so the pump is
		/// not busy. Anything else means busy.
		/// </summary>
		private void UpdateIsPumpBusyFlag()
		{
			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "updating IsPumpBusy flag", FuelPump.Num.GetVal());
			Id<CBasket> pumpBasketId = FuelPump.BasketId.GetVal();
			if (!pumpBasketId)
			{
				if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "pump is not busy", FuelPump.Num.GetVal());
				m_IsLegacyPumpBusy.Value = false;
				return;
			}

			if (pumpBasketId.GetValue() == Selsavio.Cfg.GlobalDefs.gcTestPumpBasket)
			{
				if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "Test pump basket found. Lock the pump.");
				m_IsLegacyPumpBusy.Value = true;
				return;
			}

			IBasket associatedBasket = m_SalesBasketManager.FindItem(pumpBasketId);
			if (associatedBasket == null)
			{
				m_Log.Warning(GetBasketPrefix(), "pump is locked, but basket {0} is not found", pumpBasketId);
				m_IsLegacyPumpBusy.Value = true;
				return;
			}
			if ((associatedBasket.IsLegacy.GetVal()) &&
				(associatedBasket.HoldState.GetVal() == DisplayHoldState.STATE_ACTIVE))
			{
				m_IsLegacyPumpBusy.Value = false;
				if (m_Log.IsTrace())
					m_Log.Trace(GetBasketPrefix(), "pump is busy by me", FuelPump.Num.GetVal());
			}
			else
			{
				m_IsLegacyPumpBusy.Value = true;
				if (m_Log.IsTrace())
					m_Log.Trace(GetBasketPrefix(), "pump #{0} is busy by someone: basket id{1}", FuelPump.Num.GetVal(), FuelPump.BasketId.GetVal());
			}
		}

		/// <summary>
		/// Each listener reference is nulled after detaching, so a second call skips it.
		/// </summary>
		private void UnsubscribeFromBasketAndPurchaseEvents()
		{
			if (m_BasketUpdateListener != null)
			{
				m_BasketUpdateListener.Detach();
				m_BasketUpdateListener = null;
			}

			if (m_BasketDefaultPayModeListener != null)
			{
				m_BasketDefaultPayModeListener.Detach();
				m_BasketDefaultPayModeListener = null;
			}

			UnsubscribeFromBasketCandidateEvents();
			UnsubscribeFromPurchaseEvents();

			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "Unsubscribed from basket and purchase events");
		}

		private void UnsubscribeFromBasketCandidateEvents()
		{
			if (m_BasketPurchasesListener != null)
			{
				m_BasketPurchasesListener.Detach();
				m_BasketPurchasesListener = null;
			}
		}

		private void UnsubscribeFromPurchaseEvents()
		{
			if (m_CanSetNozzleListener != null)
			{
				m_CanSetNozzleListener.Dispose();
				m_CanSetNozzleListener = null;
			}

			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "Unsubscribed from purchase events");
		}

		/// <summary>
		/// Watches the candidate's PurchasesChanged weakly, so a fuel purchase added later
		/// completes initialization.
		/// </summary>
		private void SubscribeToCandidateEvents()
		{
			IBasket basket = m_BasketCandidate;
			if (basket == null)
				return;

			m_BasketPurchasesListener = this.SubscribeToWeakEvent(basket, "PurchasesChanged",
				new EventHandler<NotifyCollectionChangedEventArgs>(OnPurchasesListUpdated));
		}
		
		/// <summary>
		/// Watches the accepted basket's Updated event and the property changes of its
		/// DefaultPayMode.
		/// </summary>
		private void SubscribeToBasketEvents()
		{
			IBasket basket = GetBasketValue();
			if (basket == null)
				return;

			//Basket updated
			m_BasketUpdateListener = this.SubscribeToWeakEvent(basket, "Updated", new EventHandler<EventArgs>(OnBasketUpdated));
			//DefaultPayMode has changed
			m_BasketDefaultPayModeListener = this.SubscribeToWeakPropertyChangedEvent(basket.DefaultPayMode,
				OnDefaultPayModeUpdated);

			if(m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "Subscribed to basket events");
		}

		/// <summary>
		/// Any change of State, of the purchase's CanModify, or of its NozzleId re-evaluates
		/// whether the nozzle can be edited.
		/// </summary>
		private void SubscribeToPurchaseEvents()
		{
			IFuelPurchase purchase = GetAssociatedFuelPurchase();
			if (purchase == null)
			{
				if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "SubscribeToPurchaseEvents() - purchase is null");
				return;
			}

			m_CanSetNozzleListener = new EventsListener(m_Log.DuplicateAdd("CanSetNozzleListener"));
			m_CanSetNozzleListener.Subscribe(new EventInfoBuilder()
				.On(State)
				.On(purchase.CanModify)
				.On(purchase, x => x.NozzleId)
			);
			m_CanSetNozzleListener.EventRaised += CanSetNozzleListenerOnEventRaised;

			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "Subscribed to purchase events");
		}

		private void CanSetNozzleListenerOnEventRaised(Object Sender, EventArgs Args)
		{
			UpdateSelectedNozzleCanEdit();
		}

		/// <summary>
		/// Rewrites only CanEdit, carrying over the current value, edited flag and validation
		/// result.
		/// </summary>
		private void UpdateSelectedNozzleCanEdit()
		{
			var val = CanSetNozzle();
			if (val != m_SelectedNozzleNum.CanEdit && m_Log.IsTrace())
			{
				m_Log.Trace(GetBasketPrefix(), "UpdateSelectedNozzleCanEdit() - {0} -> {1}", m_SelectedNozzleNum.CanEdit, val);
			}

			m_SelectedNozzleNum.UpdateValue(m_SelectedNozzleNum.Value, val, true, m_SelectedNozzleNum.IsEdited, m_SelectedNozzleNum.ValidationResult);
		}

		private IBasket GetBasketValue()
		{
			if (m_Basket == null) return null;

			IBasket basket = m_Basket.Value;
			if (basket == null) return null;

			return basket;
		}

		/// <summary>
		/// Picks the first fuel purchase whose PumpId is this pump; other purchases, fuel or not,
		/// are skipped.
		/// </summary>
		private IFuelPurchase FindProperFuelPurchase(IBasket Basket)
		{
			if (Basket == null)
				return null;
			if (m_Log.IsTrace())
				m_Log.Trace(GetBasketPrefix(), "FindProperFuelPurchase() - Purchases count: {0}", Basket.Purchases.Count);
			foreach (IPurchase purchase in Basket.Purchases)
			{
				var fuelPurchase = purchase as IFuelPurchase;
				if (fuelPurchase != null && fuelPurchase.PumpId == this.Id)
				{
					if(m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "FindProperFuelPurchase() - proper purchase {0} found", fuelPurchase.Id);
					return fuelPurchase;
				}
			}
			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "FindProperFuelPurchase() - proper purchase not found");
			return null;
		}

		/// <summary>
		/// A null candidate clears everything. The basket already accepted is ignored, so its
		/// subscriptions stay. Any other basket first resets the current state, then becomes the
		/// candidate and is watched for purchase changes.
		/// </summary>
		private void StoreBasketCandidate(IBasket Basket)
		{
			using (m_BasketCandidateLog.TraceRegion("StoreBasketCandidate()"))
			{
				if (Basket == null)
				{
					ResetLegacyBasket();
					if (m_BasketCandidateLog.IsTrace()) m_BasketCandidateLog.Trace(GetBasketPrefix(), "StoreBasket() - Basket is null");
					return;
				}
				IBasket currentBasketValue = GetBasketValue();
				if (Object.ReferenceEquals(Basket, currentBasketValue))
				{
					if (m_BasketCandidateLog.IsWarning()) m_BasketCandidateLog.Warning(GetBasketPrefix(), "Candidate and Basket are same.");
					return;
				}
				ResetLegacyBasket();

				m_BasketCandidate = Basket;
				if(m_BasketCandidateLog.IsTrace()) m_BasketCandidateLog.Trace(GetBasketPrefix(), "Basket candidate {0} is stored", Basket.Id);
				SubscribeToCandidateEvents();
			}
		}

		/// <summary>
		/// Unsubscribes first, then clears the purchase, basket and candidate. It then recomputes
		/// the state for a pump with no basket and clears the nozzle selection.
		/// </summary>
		private void ResetLegacyBasket()
		{
			UnsubscribeFromBasketAndPurchaseEvents();
			
			m_Purchase.Value = null;
			m_Basket.Value = null;

			m_BasketCandidate = null;

			UpdateLegacyState();
			SetSelectedNozzle(Num<CNozzle>.Invalid);
			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "ResetState() - done");
		}

		/// <summary>
		/// The purchase is stored before the basket, and the basket's SelectedPurchase is pointed
		/// at it, so code reacting to the Basket change can already read the purchase.
		/// Subscriptions follow, and then SetAllProperties refreshes everything derived.
		/// </summary>
		private void InitCandidateFuelPurchase()
		{
			using (m_BasketCandidateLog.TraceRegion("InitCandidateFuelPurchase()"))
			{
				if (m_BasketCandidate == null)
				{
					if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "InitCandidateFuelPurchase() - Basket is null. Candidate is not ready.");
					return;
				}
				IFuelPurchase purchase = FindProperFuelPurchase(m_BasketCandidate);
				if (purchase == null)
				{
					if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "InitCandidateFuelPurchase() - Proper purchase is not found. Candidate is not ready.");
					return;
				}
				if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "InitCandidateFuelPurchase() - Proper purchase is found. Initializing legacy pump.");

				m_Purchase.Value = purchase;

				m_BasketCandidate.SelectedPurchase = purchase;
				m_Basket.Value = m_BasketCandidate;

				SubscribeToPurchaseEvents();
				SubscribeToBasketEvents();

				if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "InitCandidateFuelPurchase() - Set all properties.");
				SetAllProperties();
			}
		}

		/// <summary>
		/// Republishes the basket's permission values and the purchase's progress value. It then
		/// refreshes the state, busy flag, nozzle editability, nozzle selection and pay mode.
		/// </summary>
		private void SetAllProperties()
		{
			IBasket basket = GetBasketValue();
			if (basket != null)
			{
				CanChangePayMode = basket.CanChangePayMode;
				CanStartPump     = basket.CanLegacyPumpStart;
				CanStopPump      = basket.CanLegacyPumpStop;
				CanResetPump     = basket.CanLegacyReset;
			}

			IFuelPurchase purchase = GetAssociatedFuelPurchase();
			if (purchase != null)
			{
				DisplayFuelingProgress = purchase.FuelingProgressVal;
			}

			UpdateLegacyState();
			UpdateIsPumpBusyFlag();
			
			UpdateSelectedNozzleCanEdit();
			UpdatedSelectedNozzle();

			UpdatePayMode();
		}

		/// <summary>
		/// Only the Value property matters; other property changes on DefaultPayMode are ignored.
		/// </summary>
		private void OnDefaultPayModeUpdated(object Sender, PropertyChangedEventArgs E)
		{
			if (E == null) return;
			if (E.PropertyName == "Value")
			{
				UpdatePayMode();
			}
		}

		private void UpdatePayMode()
		{
			IBasket basket = GetBasketValue();
			if (basket == null) return;
			m_PayMode.Value = basket.DefaultPayMode.Value;
		}

		/// <summary>
		/// Outside Idle, the selection follows the purchase's nozzle. In Idle, a selected pump
		/// shows the purchase's nozzle, while an unselected one shows it only if the first taken
		/// nozzle is that nozzle. Example: unselected pump, purchase on nozzle 2, nozzle 3 taken,
		/// so the selection becomes invalid.
		/// </summary>
		private void UpdatedSelectedNozzle()
		{
			IFuelPurchase purchase = GetAssociatedFuelPurchase();
			if (purchase == null) return;

			if (State.GetVal() != LegacyPumpStates.Idle)
			{
				if (m_SelectedNozzleNum.Value == purchase.NozzleId)
					return;

				SetSelectedNozzle(purchase.NozzleId);
				return;
			}

			IFuelNozzle takenNozzle = FuelPump.TakenNozzles.FirstOrDefault();
			Num<CNozzle> takenNozzleNum = takenNozzle != null ? takenNozzle.Num.Value : Num<CNozzle>.Invalid;
			Num<CNozzle> purchaseNozzleNum = purchase.NozzleId;
			if (!IsSelected.Value)
			{
				Boolean changed = SetSelectedNozzle(takenNozzleNum == purchaseNozzleNum ? purchase.NozzleId : Num<CNozzle>.Invalid);
				if (changed && m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "UpdatedSelectedNozzle() - {0} takenNozzle:{1} purchaseNozzle:{2} selectedNozzle: {3}",
					IsSelected.ToSign("isSelected"), takenNozzleNum, purchase.NozzleId, m_SelectedNozzleNum.Value);
			}
			else
			{
				SetSelectedNozzle(purchase.NozzleId);
			}
		}

		/// <summary>
		/// Returns whether the value changed, so callers can log only real changes.
		/// </summary>
		private Boolean SetSelectedNozzle(Num<CNozzle> NozzleNum)
		{
			if (m_SelectedNozzleNum.Value == NozzleNum)
				return false;

			m_SelectedNozzleNum.Value = NozzleNum;

			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "SetSelectedNozzle() - {0}", NozzleNum);

			return true;
		}

		/// <summary>
		/// Cheque and overfill flags refresh first. If the resolved state is unchanged, only that
		/// state's flags refresh: Input reads order and input modes from the purchase, Idle reads
		/// order modes from LegacyData, and other states refresh the fuel kind. On a change, the
		/// flags are set for the new state before it is published. Input without a purchase is
		/// downgraded to NonIdle and returns without refreshing the selection.
		/// </summary>
		private void UpdateLegacyState()
		{
			UpdateChequeState();
			UpdateIsOverfill();

			LegacyPumpStates newState = m_LegacyPumpStateResolver.ResolveState(FuelPump, Basket);

			if (newState == State.Value) //State has not changed
			{
				//Update local state
				if (newState == LegacyPumpStates.Input)
				{
					IFuelPurchase purchase = GetAssociatedFuelPurchase();
					if (purchase != null)
					{
						m_IsOrderBySum.Value = purchase.IsFuelOrderModeBySum;
						m_IsOrderByVolume.Value = purchase.IsFuelOrderModeByVolume;
						m_IsUserInputSum.Value = purchase.IsFuelUserInputBySum.Value;
						m_IsUserInputVolume.Value = purchase.IsFuelUserInputByVolume.Value;
						m_IsFullTank.Value = purchase.IsFuelOrderModeByFullT;
					}
				}
				else if (newState == LegacyPumpStates.Idle)
				{
					m_IsOrderBySum.Value = FuelPump.LegacyData.IsDisplayOrderBySum.GetVal();
					m_IsOrderByVolume.Value = FuelPump.LegacyData.IsDisplayOrderByVolume.GetVal();
				}
				else
				{
					m_FuelKindId.Value = GetFuelKindIdForNotIdleAndNotInputState();
				}

				UpdatedSelectedNozzle();
				return;
			}

			// Idle clears full tank and fuel kind.
			if (newState == LegacyPumpStates.Idle)
			{
				m_IsFullTank.Value = false;
				m_IsOrderBySum.Value = FuelPump.LegacyData.IsDisplayOrderBySum.GetVal();
				m_IsOrderByVolume.Value = FuelPump.LegacyData.IsDisplayOrderByVolume.GetVal();
				m_FuelKindId.Value = new Id<CFuelKind>();
			}
			else if (newState == LegacyPumpStates.Input)
			{
				IFuelPurchase purchase = GetAssociatedFuelPurchase();
				if (purchase == null)
				{
					m_Log.Warning(GetBasketPrefix(), "UpdateLegacyState() - newState - Input, but purchase not found");
					SetNewLegacyPumpState(LegacyPumpStates.NonIdle);
					return;
				}
				m_IsFullTank.Value = purchase.IsFuelOrderModeByFullT;
				m_IsOrderBySum.Value = purchase.IsFuelOrderModeBySum;
				m_IsOrderByVolume.Value = purchase.IsFuelOrderModeByVolume;
				m_FuelKindId.Value = purchase.FuelKindId;
			}
			else
			{
				// Other states read order modes from DisplayData rather than LegacyData.
				m_IsOrderBySum.Value = FuelPump.DisplayData.IsDisplayOrderBySum.GetVal();
				m_IsOrderByVolume.Value = FuelPump.DisplayData.IsDisplayOrderByVolume.GetVal();
				SetIsFullTank();
				m_FuelKindId.Value = GetFuelKindIdForNotIdleAndNotInputState();
			}

			SetNewLegacyPumpState(newState);
			UpdatedSelectedNozzle();
		}

		/// <summary>
		/// When the pump is busy, the fuel kind comes from the tank of the nozzle named by
		/// LegacyData.OrderNozzle. Otherwise it comes from this pump's purchase. A missing nozzle,
		/// tank or purchase gives a default id.
		/// </summary>
		private Id<CFuelKind> GetFuelKindIdForNotIdleAndNotInputState()
		{
			if (IsLegacyPumpBusy.Value)
			{
				IFuelNozzle nozzle = FuelPump.Nozzles.FirstOrDefault(Nozzle => Nozzle.Num.Value == FuelPump.LegacyData.OrderNozzle.Value);
				if (nozzle == null)
					return new Id<CFuelKind>();

				IFuelTank tank = m_FuelTankManager.FindItem(nozzle.TankIdVal.Value);
				if (tank != null)
					return tank.FuelKindId.Value;

				return new Id<CFuelKind>();
			}

			IFuelPurchase purchase = GetAssociatedFuelPurchase();
			if (purchase == null)
				return new Id<CFuelKind>();

			return purchase.FuelKindIdVal.Value;
		}

		private LegacyPumpStates SetNewLegacyPumpState(LegacyPumpStates NewState)
		{
			if (m_Log.IsTrace()) m_Log.Trace(GetBasketPrefix(), "SetNewLegacyPumpState() - state changed: {0} -> {1}", m_State.Value, NewState);

			return m_State.Value = NewState;
		}

		/// <summary>
		/// Full tank is taken from the purchase only while the pump's holding basket is this
		/// basket, and is false otherwise. With no basket, the flag is left as it is.
		/// </summary>
		private void SetIsFullTank()
		{
			IBasket basket = Basket.Value;
			if (basket == null)
				return;
				
			//meaningful only when pump is busy
			if (FuelPump.BasketId.GetVal() == basket.Id)
			{
				IFuelPurchase purchase = GetAssociatedFuelPurchase();
				m_IsFullTank.Value = purchase != null && purchase.IsFuelOrderModeByFullT;
			}
			else
				m_IsFullTank.Value = false;
		}

		private void UpdateIsOverfill()
		{
			if (Basket.Value == null) return;

			m_IsOverfill.Value = Basket.Value.FuelTransState.GetVal() == DisplayFuelTransState.FuelTransOverfill;
		}

		/// <summary>
		/// Without a basket, only the auto-cheque flag is refreshed, from the manager; cheque
		/// started and done keep their last values.
		/// </summary>
		private void UpdateChequeState()
		{
			IBasket basket = Basket.Value;
			if (basket == null)
			{
				m_IsAutoCheque.Value = m_SalesBasketManager.IsAutoCheque.Value;
				return;
			}
			m_IsChequeStarted.Value = basket.IsLegacyChequeStarted.GetVal();
			m_IsChequeDone   .Value = basket.IsLegacyChequeDone   .GetVal();
			m_IsAutoCheque   .Value = basket.IsAutoCheque         .GetVal();
		}

		/// <summary>
		/// Prefix without a basket id while no basket is accepted.
		/// </summary>
		private Prefix GetBasketPrefix()
		{
			IBasket basket = GetBasketValue();
			if (basket == null)
				return new Prefix("");

			return LogId.MakePrefix(basket.Id);
		}
	}
}
