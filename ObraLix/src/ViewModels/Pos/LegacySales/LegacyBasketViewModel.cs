/*
 * Shows one legacy fuel pump's current basket on the point-of-sale screen and exposes the pump's
 * actions as commands. The pump is the source of truth. Its Basket change drives InitBasket, which
 * first runs DeInitBasket on the previous basket and then binds the new basket, its fuel purchase,
 * its pay mode and its payment incomes into Catel properties. Editable amounts are wrapped in
 * editors whose setters call back into the basket, purchase or income. Focus among the order-sum,
 * order-volume, cash-income and bank-card fields is kept in boolean properties that the focus
 * helpers move between.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Media;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.SalesManager;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using LibCommonCs.Units.common.v2;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using Log = CoreCli.Log;
using CommandExecutedEventArgs = LibCsMvvm.Commands.CommandExecutedEventArgs;

namespace ObraLix.ViewModels.Pos.LegacySales
{
	/// <summary>
	/// Catel view model. Each PropertyData field below registers one observable property, and the
	/// GetValue/SetValue calls in the accessors read those properties and raise change
	/// notifications for bindings.
	/// </summary>
	public class LegacyBasketViewModel : GkViewModelBase
	{
		/// <summary>
		/// The pump whose basket, state and capability values this view model follows. Most
		/// commands take their data from it and run their action through it.
		/// </summary>
		private readonly ILegacyPump m_LegacyPump;
		/// <summary>
		/// Holds the pay-mode manager's items, narrowed by the filter set in InitPayModes. It is
		/// registered for disposal with the view model.
		/// </summary>
		private FilteredCollection<IPayMode> m_FilteredPayModes;
		private readonly IFuelKindsManager m_FuelKindsManager;
		/// <summary>
		/// Rebuilt for each purchase in InitPurchase. It resolves the purchase's fuel-kind id into
		/// FuelKind.
		/// </summary>
		private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
		private readonly IPayModeManager m_PayModeManager;
		private readonly ISalesDepartmentsManager m_SalesDepartmentsManager;
		private readonly ILog m_Log;
		/// <summary>
		/// Watches the pump's CanStartPump member so that StartPump's can-execute dependencies can
		/// be re-pointed when that member changes.
		/// </summary>
		private IEventsListener m_CanStartPumpDependenciesTracker;
		/// <summary>
		/// Watches the pump's CanResetPump and CanStopPump members for StopReset, in the same way
		/// as the start tracker.
		/// </summary>
		private IEventsListener m_CanStopResetPumpDependenciesTracker;
		private IEventsListener m_CanPayModeInfoDependenciesTracker;
		/// <summary>
		/// Created per basket in SubscribeToBasketChequesEvents and destroyed in
		/// UnsubscribeFromBasketChequesEvents. OnBasketChanged uses it to check for cheques whose
		/// printing failed.
		/// </summary>
		private IBasketChequesProcessingHelper m_BasketChequesProcessingHelper;
		private readonly IAsyncMeasurableEditorFactory m_MeasurableEditorFactory;
		private readonly IGasKitStatusService m_GasKitStatusService;
		private readonly IExecutorWithStatusFactory m_ExecutorWithStatusFactory;
		private readonly ISystemInfo m_SystemInfo;
		private readonly IFiscalRegManager m_FiscalRegManager;
		private readonly IUIEnumLocalizator m_UiEnumLocalizator;
		private readonly IShowMessageBox m_ShowMessageBox;
		private readonly IDispatcherService m_Dispatcher;
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly IBasketNotificationsHandler m_BasketNotificationsHandler;
		/// <summary>
		/// Runs the pump's OrderModeBySum asynchronously when focus moves to the order-sum field.
		/// OnSumDataSetExecuted is its completion callback.
		/// </summary>
		private readonly IExecutor<ZeroSumOrderData, Result> m_OrderModeBySumExecutor;
		/// <summary>
		/// The volume counterpart of the sum executor. OnVolumeDataSetExecuted is its completion
		/// callback.
		/// </summary>
		private readonly IExecutor<ZeroVolumeOrderData, Result> m_OrderModeByVolumeExecutor;
		private readonly SolroZoCardsLegacySupport m_SolroZoCardsLegacySupport;
		/// <summary>
		/// Log prefix built from the current basket and purchase ids. It is rebuilt by
		/// UpdateLogPrefix.
		/// </summary>
		private Prefix m_Prefix;
		private readonly BankCardTerminalAlarmHelper m_BankCardTerminalAlarmHelper;



		private readonly ISalesBasketManager m_BasketManager;

		public static readonly PropertyData CanEditDefaultIncomeSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<bool?>>(model => model.CanEditDefaultIncomeSumMoney);

		public static readonly PropertyData CanEditBankCardSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<bool?>>(model => model.CanEditBankCardSumMoney);

		public static readonly PropertyData IncomeSumSetByUserProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<bool>>(model => model.IncomeSumSetByUser);

		public static readonly PropertyData ShowExpectedSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.ShowExpectedSumMoney);

		public static readonly PropertyData ShowExpectedQuantityProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.ShowExpectedQuantity);

		public static readonly PropertyData ShowOrderedSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.ShowOrderedSumMoney);

		public static readonly PropertyData ShowOrderedQuantityProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.ShowOrderedQuantity);

		public static readonly PropertyData DisplayTotalBaseSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.DisplayTotalBaseSumMoney);

		public static readonly PropertyData DisplayActualSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.DisplayActualSumMoney);

		public static readonly PropertyData DisplayActualQuantityProperty =
			RegisterProperty<LegacyBasketViewModel, IVolume>(model => model.DisplayActualQuantity);

		public static readonly PropertyData IsSelectingPayModeProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.IsSelectingPayMode);

		public static readonly PropertyData FuelPumpProperty =
			RegisterProperty<LegacyBasketViewModel, IFuelPump>(model => model.FuelPump);

		public static readonly PropertyData CanChangeIncomeProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<bool?>>(model => model.CanChangeIncome);

		/// <summary>
		/// Defaults to true, so income input starts enabled until ProcessSumVolumeFocus turns it
		/// off.
		/// </summary>
		public static readonly PropertyData IsIncomeInputEnabledProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.IsIncomeInputEnabled, true);

		public static readonly PropertyData CanChangePayModeProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<Result>>(model => model.CanChangePayMode);

		/// <summary>
		/// The default comes from a factory and is false, so the additional-payment panel starts
		/// closed.
		/// </summary>
		public static readonly PropertyData IsAdditionalPaymentControlOpenProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.IsAdditionalPaymentControlOpen, () => false);

		public static readonly PropertyData DisplayTotalDiscountSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.DisplayTotalDiscountSumMoney);

		public static readonly PropertyData DisplayTotalRealSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.DisplayTotalRealSumMoney, default(ISum), null, false);

		public static readonly PropertyData DisplayChangeSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.DisplayChangeSumMoney, default(ISum), null, false);

		public static readonly PropertyData MoneyIncomeFaultProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<Result>>(model => model.MoneyIncomeFault, default(IValue<Result>), null, false);

		public static readonly PropertyData DefaultIncomeSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISumEditor>(model => model.DefaultIncomeSumMoney);

		public static readonly PropertyData BankCardSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISumEditor>(model => model.BankCardSumMoney);

		public static readonly PropertyData DisplayExpectedOrderSumMoneyProperty =
			RegisterProperty<LegacyBasketViewModel, ISumEditor>(model => model.DisplayExpectedOrderSumMoney);

		public static readonly PropertyData DisplayExpectedOrderVolumeProperty =
			RegisterProperty<LegacyBasketViewModel, IVolumeEditor>(model => model.DisplayExpectedOrderVolume);

		public static readonly PropertyData BasketProperty =
			RegisterProperty<LegacyBasketViewModel, IBasket>(model => model.Basket);

		public static readonly PropertyData IsIncomeFocusedProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.IsDefaultIncomeFocused);

		public static readonly PropertyData IsBankCardFocusedProperty =
			RegisterProperty<LegacyBasketViewModel, bool>(model => model.IsBankCardIncomeFocused);

		public static readonly PropertyData CanModifyProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<Result>>(model => model.CanModify, default(IValue<Result>), null, false);

		public static readonly PropertyData PurchaseProperty =
			RegisterProperty<LegacyBasketViewModel, IFuelPurchase>(model => model.Purchase);

		public static readonly PropertyData FuelKindProperty =
			RegisterProperty<LegacyBasketViewModel, IFuelKind>(model => model.FuelKind);

		public static readonly PropertyData ShortNameProperty =
			RegisterProperty<LegacyBasketViewModel, string>(model => model.ShortName, default(string), null, false);

		public static readonly PropertyData ColorProperty =
			RegisterProperty<LegacyBasketViewModel, Color>(model => model.Color, default(Color), null, false);

		public static readonly PropertyData PumpIdProperty =
			RegisterProperty<LegacyBasketViewModel, Id<CPump>>(model => model.PumpId, default(Id<CPump>), null, false);

		public static readonly PropertyData IsButtonChequeAndPumpStartProperty =
			RegisterProperty("IsButtonChequeAndPumpStart", typeof(bool), false, null, false);

		public static readonly PropertyData IsMoneyIncomeFaultProperty = RegisterProperty("IsMoneyIncomeFault", typeof(bool));

		public static readonly PropertyData IsOrderSumFocusedProperty = RegisterProperty("IsOrderSumFocused", typeof(bool));

		public static readonly PropertyData IsOrderVolumeFocusedProperty = RegisterProperty("IsOrderVolumeFocused", typeof(bool));

		public static readonly PropertyData IsOrderSumSelectedProperty = RegisterProperty("IsOrderSumSelected", typeof(bool));

		public static readonly PropertyData IsOrderVolumeSelectedProperty = RegisterProperty("IsOrderVolumeSelected", typeof(bool));

		public static readonly PropertyData BonusIncomeProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.BonusIncome);

		public static readonly PropertyData CanStopPumpProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<Result>>(model => model.CanStopPump);

		public static readonly PropertyData IsFuelOverlimitProperty =
			RegisterProperty<BasketViewModel, IValue<bool>>(model => model.IsFuelOverlimit);

		public static readonly PropertyData DropCentsProperty =
			RegisterProperty<LegacyBasketViewModel, IValue<bool>>(model => model.DropCents);

		public static readonly PropertyData RealSumMoneyDroppedCentsProperty =
			RegisterProperty<LegacyBasketViewModel, ISum>(model => model.RealSumMoneyDroppedCents);

		public ICommand OpenOnlineChequeParams { get; private set; }
		/// <summary>
		/// Opens the modal dialog for the basket that is current when the command runs. If Basket
		/// is null, null is passed through to the navigation call.
		/// </summary>
		private Result OnOnlineChequeParamsExecute()
		{
			return m_GasKitNavigation.Modal.Pos.OnlineChequeParams(Basket);
		}

		public ICommand OpenCustomerOfdParams { get; private set; }
		private Result OnCustomerOfdParamsExecute()
		{
			return m_GasKitNavigation.Modal.Pos.CustomerOfdParams(Basket);
		}

		public ICommand OpenUzbekCardType { get; private set; }
		private Result OnUzbekCardTypeExecute()
		{
			return m_GasKitNavigation.Modal.Pos.UzbekCardType(Basket);
		}

		public ICommand SwitchSumMode { get; private set; }

		/// <summary>
		/// Only the result is passed back. The payment income id returned by the pump is not used
		/// here.
		/// </summary>
		private Result OnSwitchBonusExecute(SwitchBonusesData BonusesData)
		{
			Id<CPaymentIncome> PaymentIncomeId;
			Result Result = m_LegacyPump.SwitchBonuses(BonusesData, out PaymentIncomeId);

			return Result;
		}

		public ICommand StopReset { get; private set; }
		/// <summary>
		/// Decides whether StopReset can run. In the Input state it is always allowed. Otherwise it
		/// needs both capability values to exist, and it succeeds when either stop or reset
		/// succeeds. For example, a failing stop with a successful reset returns the successful
		/// reset result. When both fail, the reset failure is reported.
		/// </summary>
		private Result OnStopResetPumpCanExecute(ResetOrderData Data)
		{
			if (m_LegacyPump.State.Value == LegacyPumpStates.Input)
			{
				return ResCode.Ok;
			}

			if (m_LegacyPump.CanStopPump == null || m_LegacyPump.CanResetPump == null)
			{
				return ResCode.InvalidOperationInCurrentState;
			}

			Result StopResult = m_LegacyPump.CanStopPump.GetVal();
			Result ResetResult = m_LegacyPump.CanResetPump.GetVal();

			if (!StopResult && !ResetResult) // if one of fails -> return successful
			{
				return ResetResult;
			}

			if (StopResult)
			{
				return StopResult;
			}

			return ResetResult;
		}

		/// <summary>
		/// Re-points StopReset's can-execute dependencies at the pump's current capability objects
		/// and its State. When either capability is null, the dependency set is emptied so that no
		/// stale value object is watched.
		/// </summary>
		private void UpdateStopResetPumpDependencies()
		{
			if (m_LegacyPump.CanResetPump == null || m_LegacyPump.CanStopPump == null)
			{
				StopReset.UpdateCanExecuteDepends(Depends());
				return;
			}

			StopReset.UpdateCanExecuteDepends(
				Depends()
					.On(m_LegacyPump.CanResetPump)
					.On(m_LegacyPump.CanStopPump)
					.On(m_LegacyPump.State)
					);
		}

		public ICommand AddGoods { get; private set; }
		/// <summary>
		/// Empty promote data means there is nothing to promote. In that case a fresh basket is
		/// created and its goods selector is opened on the UI thread. Otherwise the current basket
		/// is promoted through the pump, and on success the basket window for PromoteData.Basket
		/// opens with a goods-selector task.
		/// </summary>
		private Result OnAddGoodsExecute(PromoteBasketData PromoteData)
		{
			if (PromoteData.IsEmpty)
			{
				Id<CBasket> NewBasketId;
				Result CreateResult = m_BasketManager.CreateNewBasket(out NewBasketId);

				if (!CreateResult)
				{
					return CreateResult;
				}

				// Runs on the dispatcher so that navigation happens on the UI thread. The
				// navigation result becomes the command's result.
				return m_Dispatcher.InvokeWithResult(() => OpenNewBasketGoodsSelector(NewBasketId));
			}

			Result Result = m_LegacyPump.PromoteBasket(Basket);

			if (Result)
			{
				m_Dispatcher.Invoke(()=>m_GasKitNavigation.Window.Pos.Basket(PromoteData.Basket, new OpenGoodsSelectorTask()));
			}

			return Result;
		}

		/// <summary>
		/// Looks up the newly created basket by id. It returns NotFound instead of navigating when
		/// the manager does not yet hold the basket.
		/// </summary>
		private Result OpenNewBasketGoodsSelector(Id<CBasket> newBasketId)
		{
			IBasket basket = m_BasketManager.FindItem(newBasketId);

			if(basket == null)
			{
				return ResCode.NotFound;
			}

			return m_GasKitNavigation.Window.Pos.NewBasket(basket, new OpenGoodsSelectorTask());
		}

		public ICommand FullTank { get; private set; }

		/// <summary>
		/// Runs OnSuccess only when the command produced a result and that result's Value is true.
		/// A null or false result does nothing.
		/// </summary>
		private static void OnSuccessExecute(CommandExecutedEventArgs Args, Action OnSuccess)
		{
			if (Args.Result != null)
			{
				if (Args.Result.Value)
				{
					OnSuccess();
				}
			}
		}

		public ICommand StartPump { get; private set; }
		/// <summary>
		/// The parameter is not used. The decision is the pump's current CanStartPump value.
		/// </summary>
		private Result CanStartExecute(StartPumpData StartPumpData)
		{

			return m_LegacyPump.CanStartPump.GetVal();
		}

		/// <summary>
		/// Does the same as UpdateStopResetPumpDependencies, but for StartPump and only the
		/// CanStartPump value.
		/// </summary>
		private void UpdateStartPumpDependencies()
		{
			if (m_LegacyPump.CanStartPump == null)
			{
				StartPump.UpdateCanExecuteDepends(Depends());
				return;
			}

			StartPump.UpdateCanExecuteDepends(
				Depends()
					.On(m_LegacyPump.CanStartPump)
					);
		}

		public ICommand<Id<CPayMode>> SetConcretePayMode { get; private set; }
		/// <summary>
		/// An invalid id returns IllegalArguments. A valid id is applied by selecting the matching
		/// pay mode in the PayModes collection view built in InitPayModes, instead of writing to
		/// the basket directly.
		/// </summary>
		private Result OnSetConcretePayModeExecute(Id<CPayMode> PayModeId)
		{
			if (!PayModeId)
			{
				return ResCode.IllegalArguments;
			}

			PayModes.Selected = m_PayModeManager.FindItem(PayModeId);

			return ResCode.Ok;
		}

		public ICommand UpdateFocus { get; private set; }
		private Result OnUpdateFocusExecute()
		{
			FocusOrderVolumeOrSumOrIncome();
			return ResCode.Ok;
		}

		public ICommand OpenAdditionalPayModeInfo { get; private set; }
		/// <summary>
		/// Each run flips the additional-payment panel between open and closed.
		/// </summary>
		private Result OnOpenAdditionalPayModeInfoExecute()
		{
			IsAdditionalPaymentControlOpen = !IsAdditionalPaymentControlOpen;
			return ResCode.Ok;
		}

		public ICommand PrintCheque { get; private set; }
		public ICommand PrintNonFiscalCheque { get; private set; }
		public ICommand PrintStronoCheque { get; private set; }

		public ICommand SwitchToBasketScreen { get; private set; }

		private Result OnSwitchToBasketScreen()
		{
			return m_GasKitNavigation.Window.Pos.Basket(Basket);
		}

		public ICommand<Id<CPayMode>> ToggleAdditionalPayment { get; private set; }
		/// <summary>
		/// Asks the pump to add or remove the payment. When the pump reports that a bank card or a
		/// cash payment already exists, focus moves to that existing income field on the UI thread.
		/// The failing result is still returned so that the command's status handling reports it.
		/// </summary>
		private Result OnToggleAdditionalPaymentExecute(TogglePaymentData PaymentData)
		{
			Result Result = m_LegacyPump.TogglePayment(PaymentData);

			// bank card already added
			if (Result == ResCode.BankCardAlreadyExist)
			{
				m_Dispatcher.Invoke(() => { IsBankCardIncomeFocused = true; });
				return Result;
			}
			// cash already added
			if (Result == ResCode.DefaultCashAlreadyExist)
			{
				m_Dispatcher.Invoke(() => { IsDefaultIncomeFocused = true; });
				return Result;
			}

			return Result;
		}

		/// <summary>
		/// Picks the field to focus. Nothing changes when the control is inactive or the pay-mode
		/// popup is open. A user-set cash income keeps focus on the income field. Otherwise focus
		/// goes to the order field matching the purchase's input mode. Returns true only when an
		/// order field was chosen, which DoRefreshFocus passes on.
		/// </summary>
		private bool FocusOrderVolumeOrSumOrIncome()
		{
			if (!IsControlActive.Value)
			{
				if (Log.Logs.IsWarning(m_Log)) { m_Log.Warning(m_Prefix, $"{nameof(FocusOrderVolumeOrSumOrIncome)}(): IsControlActive - false, cannot set focus"); }
				return false;
			}

			if (IsSelectingPayMode)
			{
				m_Log.Trace(m_Prefix, "IsSelectingPayMode - true, focus should be within paymode popup");
				return false;
			}

			if (DefaultIncomeSumMoney != null)
			{
				if (DefaultIncomeSumMoney.Value.HasValue && IncomeSumSetByUser.Value)
				{
					IsDefaultIncomeFocused = true;
					m_Log.Trace(m_Prefix, "IsIncomeFocused - income focused");
					return false;
				}
			}

			if (Purchase == null)
			{
				m_Log.Warning(m_Prefix, "Purchase is null, can not set focus");
				return false;
			}

			// This check only logs. Focus is still set below even when the purchase cannot be
			// modified.
			if (!Purchase.CanModify.Value)
			{
				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, "Can not modify purchase"); }
			}

			// Clears every focus and selection flag so that only the flags set next remain true.
			ResetFocusState();

			// The local names are crossed. IsOrderSumSet holds whether input is by volume and
			// drives the volume field's focus. IsOrderVolumeSet holds whether input is by sum and
			// drives the sum field's focus.
			bool IsOrderSumSet = Purchase.IsFuelUserInputByVolume.Value;
			bool IsOrderVolumeSet = Purchase.IsFuelUserInputBySum.Value;

			// IMPORTANT!
			// In some cases DataBinging classes will not update property that is in binding process
			// so we asynchronously set it -> set will be postponed to next message
			BeginSetValue(IsOrderVolumeFocusedProperty, IsOrderSumSet);
			// Both flags are applied later through the dispatcher, so the trace lines below can
			// log values from before this call.
			BeginSetValue(IsOrderSumFocusedProperty, IsOrderVolumeSet);

			if (Log.Logs.IsTrace(m_Log))
			{
				m_Log.Trace(m_Prefix, $"Set focused - Purchase.{nameof(Purchase.IsFuelUserInputByVolume)}: {IsOrderVolumeFocused}");
				m_Log.Trace(m_Prefix, $"Set focused - Purchase.{nameof(Purchase.IsFuelUserInputBySum)}: {IsOrderSumFocused}");
			}

			return IsOrderSumSet || IsOrderVolumeSet;
		}

		/// <summary>
		/// Runs after each SwitchSumMode command. In Idle, in full-tank before Pay, and in Input
		/// with no order amount entered, focus alternates between the sum and volume fields. In Pay
		/// with full tank, focus goes to cash income. In other cases repeated runs step through:
		/// cash income, then the bank card field (or no focus, when there is no bank card income),
		/// then cash income again.
		/// </summary>
		private void ProcessSumVolumeFocus()
		{
			if (!IsControlActive.Value)
			{
				if (Log.Logs.IsWarning(m_Log)) { m_Log.Warning(m_Prefix, $"{nameof(ProcessSumVolumeFocus)}(): IsControlActive - false, cannot set focus"); }
				return;
			}

			if (m_LegacyPump.IsFullTank.GetVal() && m_LegacyPump.State.Value != LegacyPumpStates.Pay)
			{
				SwapSumOrVolumeOrderFocus();
				return;
			}

			if (m_LegacyPump.IsFullTank.GetVal() && m_LegacyPump.State.Value == LegacyPumpStates.Pay)
			{
				FocusIncome();
				return;
			}

			if (m_LegacyPump.State.Value == LegacyPumpStates.Idle)
			{
				SwapSumOrVolumeOrderFocus();
				return;
			}

			if (m_LegacyPump.State.Value == LegacyPumpStates.Input && !IsOrderSumOrVolumeSet())
			{
				SwapSumOrVolumeOrderFocus();
				return;
			}

			// First step of the income cycle. It re-enables income input in case an earlier step
			// disabled it.
			if (!IsDefaultIncomeFocused)
			{
				IsIncomeInputEnabled = true;
				FocusIncome();
				return;
			}

			// With no bank card income, the cycle leaves every field unfocused, disables income
			// input and clears the cash amount.
			if (BankCardSumMoney == null)
			{
				ResetFocusState();
				IsIncomeInputEnabled = false;
				ResetDefaultIncomeSumMoney();
				return;
			}

			// Moves focus from cash to the bank card field and clears the cash amount. This
			// happens only when the cash editor allows editing; see ResetDefaultIncomeSumMoney.
			if (!IsBankCardIncomeFocused)
			{
				IsDefaultIncomeFocused = false;
				IsBankCardIncomeFocused = true;
				ResetDefaultIncomeSumMoney();
				return;
			}

			FocusIncome();
		}

		/// <summary>
		/// Clears the cash income amount only when its editability flag exists and is true and the
		/// editor exists. Any missing piece makes this a no-op.
		/// </summary>
		private void ResetDefaultIncomeSumMoney()
		{
			if (CanEditDefaultIncomeSumMoney == null)
			{
				return;
			}

			if (!CanEditDefaultIncomeSumMoney.GetVal())
			{
				return;
			}

			if(DefaultIncomeSumMoney == null)
			{
				return;
			}

			DefaultIncomeSumMoney.Value = null;
		}


		/// <summary>
		/// True when the purchase has an expected order sum or volume that is non-zero. For
		/// example, a sum of 0 with a null volume gives false, and a sum of 500 gives true. A
		/// missing purchase or missing editors also give false.
		/// </summary>
		private bool IsOrderSumOrVolumeSet()
		{
			if (Purchase == null)
			{
				return false;
			}

			if (Purchase.DisplayExpectedOrderSumMoney == null || Purchase.DisplayExpectedOrderVolume == null)
			{
				return false;
			}

			if (Purchase.DisplayExpectedOrderSumMoney.Value == null && Purchase.DisplayExpectedOrderVolume.Value == null)
			{
				return false;
			}

			if (!IsOrderSumSet() && !IsOrderVolumeSet())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Compares the sum after conversion to double. Only a non-null, non-zero value counts as
		/// set.
		/// </summary>
		private bool IsOrderSumSet()
		{
			if (Purchase.DisplayExpectedOrderSumMoney.Value != null)
			{
				if ((double)Purchase.DisplayExpectedOrderSumMoney.Value != 0.0 || Purchase.DisplayExpectedOrderSumMoney.Value == null)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Same rule as IsOrderSumSet, applied to the expected order volume.
		/// </summary>
		private bool IsOrderVolumeSet()
		{
			if (Purchase.DisplayExpectedOrderVolume.Value != null)
			{
				return (double)Purchase.DisplayExpectedOrderVolume.Value != 0.0 || Purchase.DisplayExpectedOrderVolume.Value == null;
			}

			return false;
		}

		/// <summary>
		/// Clears all focus flags first. Cash focus is then set only when the cash editor currently
		/// allows editing, so this can leave nothing focused.
		/// </summary>
		private void FocusIncome()
		{
			ResetFocusState();

			if (!CanEditDefaultIncomeSumMoney.GetVal())
			{
				return;
			}

			IsDefaultIncomeFocused = true;
		}

		/// <summary>
		/// Toggles between the order fields. The target field must be enabled in the purchase's
		/// status. After the focus moves, the matching order-mode executor runs with data from the
		/// pump, and its completion callback marks the field as selected. If neither order field
		/// was focused, only a warning is logged.
		/// </summary>
		private void SwapSumOrVolumeOrderFocus()
		{
			if (IsOrderVolumeFocused)
			{
				if (!Purchase.IsStatusOrderBySumEnabled.Value)
				{
					if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(SwapSumOrVolumeOrderFocus)}() - Do not swap focus: {nameof(IsOrderVolumeFocused)} && !{nameof(Purchase.IsStatusOrderBySumEnabled)}"); }
					return;
				}

				ResetFocusState();
				IsOrderSumFocused = true;
				m_OrderModeBySumExecutor.Run(m_LegacyPump.GetOrderModeBySumData(), OnSumDataSetExecuted, true);

				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(SwapSumOrVolumeOrderFocus)}() - Order by sum set"); }
				return;
			}

			if (IsOrderSumFocused)
			{
				if (!Purchase.IsStatusOrderByVolumeEnabled.Value)
				{
					if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(SwapSumOrVolumeOrderFocus)}() - Do not swap focus: {nameof(IsOrderSumFocused)} && !{nameof(Purchase.IsStatusOrderByVolumeEnabled)}"); }
					return;
				}

				ResetFocusState();
				IsOrderVolumeFocused = true;
				m_OrderModeByVolumeExecutor.Run(m_LegacyPump.GetOrderModeByVolumeData(), OnVolumeDataSetExecuted, true);
				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(SwapSumOrVolumeOrderFocus)}() - Order by volume set"); }
				return;
			}

			if (Log.Logs.IsWarning(m_Log)) { m_Log.Warning(m_Prefix, $"{nameof(SwapSumOrVolumeOrderFocus)}() - Nothing was focused"); }
		}

		/// <summary>
		/// Clears all six focus and selection flags. Most focus changes start here.
		/// </summary>
		private void ResetFocusState()
		{
			IsOrderSumFocused = false;
			IsOrderVolumeFocused = false;
			IsDefaultIncomeFocused = false;
			IsBankCardIncomeFocused = false;
			IsOrderVolumeSelected = false;
			IsOrderSumSelected = false;
		}

		/// <summary>
		/// Текущая корзина покупок. Синхронизирована с Model.AssociatedBasket
		/// </summary>
		public IBasket Basket
		{
			get { return GetValue<IBasket>(BasketProperty); }
			private set
			{
				SetValue(BasketProperty, value);

				// Keeps the log prefix in step with the basket. Assigning Purchase does not
				// rebuild the prefix.
				UpdateLogPrefix();

				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"set_{nameof(Basket)}() - {(value == null ? "null" : value.Id.MakeTag())}"); }
			}
		}

		/// <summary>
		/// Признак автоматического продолжения рабочего цикла ТРК.
		/// </summary>
		public IValue<bool> IsAutoCheque { get { return m_LegacyPump.IsAutoCheque; } }

		/// <summary>
		/// Built once in InitPayModes. It exposes the filtered pay modes, and a selection change is
		/// applied to the current basket's default pay mode.
		/// </summary>
		public IItemsCollectionView<IPayMode> PayModes { get; private set; }

		/// <summary>
		/// Признак необходимости отображать попап
		/// </summary>
		public IValue<bool> UiCanModifyOrder
		{
			get
			{
				// Comes from the legacy card support helper created in the constructor, not from a
				// Catel property.
				return m_SolroZoCardsLegacySupport.CanChangeOrder;
			}
		}

		/// <summary>
		/// Закупка топлива в заказе.
		/// </summary>
		[Model]
		public IFuelPurchase Purchase
		{
			get { return GetValue<IFuelPurchase>(PurchaseProperty); }
			// Marked as a Catel model, so the ViewModelToModel properties below read from it.
			private set { SetValue(PurchaseProperty, value); }
		}

		/// <summary>
		/// Private model that feeds ShortName and Color. SetFuelKind assigns it from the fuel-kind
		/// mapper, and DeInitBasket sets it to null.
		/// </summary>
		[Model]
		private IFuelKind FuelKind
		{
			get { return GetValue<IFuelKind>(FuelKindProperty); }
			set { SetValue(FuelKindProperty, value); }
		}

		[Model]
		private IFuelPump FuelPump
		{
			get { return GetValue<IFuelPump>(FuelPumpProperty); }
			set { SetValue(FuelPumpProperty, value); }
		}

		public bool ShowOrderedSumMoney
		{
			get { return GetValue<bool>(ShowOrderedSumMoneyProperty); }
			private set { SetValue(ShowOrderedSumMoneyProperty, value); }
		}

		public bool ShowOrderedQuantity
		{
			get { return GetValue<bool>(ShowOrderedQuantityProperty); }
			private set { SetValue(ShowOrderedQuantityProperty, value); }
		}

		/// <summary>
		/// Read-only mirror of the Purchase model's CanModify, kept in sync by Catel's
		/// ViewModelToModel mapping.
		/// </summary>
		[ViewModelToModel("Purchase")]
		public IValue<Result> CanModify
		{
			get { return GetValue<IValue<Result>>(CanModifyProperty); }
		}

		[ViewModelToModel("FuelKind")]
		public string ShortName
		{
			get { return GetValue<string>(ShortNameProperty); }
		}

		[ViewModelToModel("FuelKind")]
		public Color Color
		{
			get { return GetValue<Color>(ColorProperty); }
		}

		[ViewModelToModel("Purchase")]
		public Id<CPump> PumpId
		{
			get { return GetValue<Id<CPump>>(PumpIdProperty); }
		}

		[ViewModelToModel("Purchase")]
		public bool IsButtonChequeAndPumpStart
		{
			get { return GetValue<bool>(IsButtonChequeAndPumpStartProperty); }
		}

		public IValue<Num<CPump>> PumpNum
		{
			get
			{
				return m_LegacyPump.Num;
			}
		}

		/// <summary>
		/// Editor for the main income. This holds cash, or the bank card income when the basket has
		/// no cash income, as chosen in UpdateIncomesEditors.
		/// </summary>
		public ISumEditor DefaultIncomeSumMoney
		{
			get { return GetValue<ISumEditor>(DefaultIncomeSumMoneyProperty); }
			private set { SetValue(DefaultIncomeSumMoneyProperty, value); }
		}

		public ISumEditor BankCardSumMoney
		{
			get { return GetValue<ISumEditor>(BankCardSumMoneyProperty); }
			private set { SetValue(BankCardSumMoneyProperty, value); }
		}

		public IValue<bool?> CanEditDefaultIncomeSumMoney
		{
			get { return GetValue<IValue<bool?>>(CanEditDefaultIncomeSumMoneyProperty); }
			private set { SetValue(CanEditDefaultIncomeSumMoneyProperty, value); }
		}

		public IValue<bool?> CanEditBankCardSumMoney
		{
			get { return GetValue<IValue<bool?>>(CanEditBankCardSumMoneyProperty); }
			private set { SetValue(CanEditBankCardSumMoneyProperty, value); }
		}

		public IValue<bool> IncomeSumSetByUser
		{
			get { return GetValue<IValue<bool>>(IncomeSumSetByUserProperty); }
			private set { SetValue(IncomeSumSetByUserProperty, value); }
		}

		public ISumEditor DisplayExpectedOrderSumMoney
		{
			get { return GetValue<ISumEditor>(DisplayExpectedOrderSumMoneyProperty); }
			private set { SetValue(DisplayExpectedOrderSumMoneyProperty, value); }
		}

		public IVolumeEditor DisplayExpectedOrderVolume
		{
			get { return GetValue<IVolumeEditor>(DisplayExpectedOrderVolumeProperty); }
			private set { SetValue(DisplayExpectedOrderVolumeProperty, value); }
		}

		public ISum DisplayTotalRealSumMoney
		{
			get { return GetValue<ISum>(DisplayTotalRealSumMoneyProperty); }
			private set { SetValue(DisplayTotalRealSumMoneyProperty, value); }
		}

		public ISum DisplayChangeSumMoney
		{
			get { return GetValue<ISum>(DisplayChangeSumMoneyProperty); }
			private set { SetValue(DisplayChangeSumMoneyProperty, value); }
		}

		public ISum DisplayTotalBaseSumMoney
		{
			get { return GetValue<ISum>(DisplayTotalBaseSumMoneyProperty); }
			private set { SetValue(DisplayTotalBaseSumMoneyProperty, value); }
		}

		public ISum DisplayActualSumMoney
		{
			get { return GetValue<ISum>(DisplayActualSumMoneyProperty); }
			private set { SetValue(DisplayActualSumMoneyProperty, value); }
		}

		public IVolume DisplayActualQuantity
		{
			get { return GetValue<IVolume>(DisplayActualQuantityProperty); }
			private set { SetValue(DisplayActualQuantityProperty, value); }
		}

		public IValue<Result> MoneyIncomeFault
		{
			get { return GetValue<IValue<Result>>(MoneyIncomeFaultProperty); }
			private set { SetValue(MoneyIncomeFaultProperty, value); }
		}

		public IValue<Result> CanChangePayMode
		{
			get { return GetValue<IValue<Result>>(CanChangePayModeProperty); }
			private set { SetValue(CanChangePayModeProperty, value); }
		}

		public IValue<bool?> CanChangeIncome
		{
			get { return GetValue<IValue<bool?>>(CanChangeIncomeProperty); }
			private set { SetValue(CanChangeIncomeProperty, value); }
		}

		public bool IsMoneyIncomeFault
		{
			get { return GetValue<bool>(IsMoneyIncomeFaultProperty); }
			set { SetValue(IsMoneyIncomeFaultProperty, value); }
		}

		public bool IsOrderSumFocused
		{
			get { return GetValue<bool>(IsOrderSumFocusedProperty); }
			set { SetValue(IsOrderSumFocusedProperty, value); }
		}

		public bool IsOrderVolumeFocused
		{
			get { return GetValue<bool>(IsOrderVolumeFocusedProperty); }
			set { SetValue(IsOrderVolumeFocusedProperty, value); }
		}

		public bool IsOrderSumSelected
		{
			get { return GetValue<bool>(IsOrderSumSelectedProperty); }
			set { SetValue(IsOrderSumSelectedProperty, value); }
		}

		public bool IsOrderVolumeSelected
		{
			get { return GetValue<bool>(IsOrderVolumeSelectedProperty); }
			set { SetValue(IsOrderVolumeSelectedProperty, value); }
		}

		public bool IsDefaultIncomeFocused
		{
			get { return GetValue<bool>(IsIncomeFocusedProperty); }
			set { SetValue(IsIncomeFocusedProperty, value); }
		}

		public bool IsBankCardIncomeFocused
		{
			get { return GetValue<bool>(IsBankCardFocusedProperty); }
			private set { SetValue(IsBankCardFocusedProperty, value); }
		}

		public bool IsIncomeInputEnabled
		{
			get { return GetValue<bool>(IsIncomeInputEnabledProperty); }
			set { SetValue(IsIncomeInputEnabledProperty, value); }
		}

		public bool IsSelectingPayMode
		{
			get { return GetValue<bool>(IsSelectingPayModeProperty); }
			set { SetValue(IsSelectingPayModeProperty, value); }
		}

		public bool ShowExpectedSumMoney
		{
			get { return GetValue<bool>(ShowExpectedSumMoneyProperty); }
			private set { SetValue(ShowExpectedSumMoneyProperty, value); }
		}

		public bool ShowExpectedQuantity
		{
			get { return GetValue<bool>(ShowExpectedQuantityProperty); }
			private set { SetValue(ShowExpectedQuantityProperty, value); }
		}

		public bool IsAdditionalPaymentControlOpen
		{
			get { return GetValue<bool>(IsAdditionalPaymentControlOpenProperty); }
			set { SetValue(IsAdditionalPaymentControlOpenProperty, value); }
		}

		public ISum DisplayTotalDiscountSumMoney
		{
			get { return GetValue<ISum>(DisplayTotalDiscountSumMoneyProperty); }
			private set { SetValue(DisplayTotalDiscountSumMoneyProperty, value); }
		}

		public ISum BonusIncome
		{
			get { return GetValue<ISum>(BonusIncomeProperty); }
			private set { SetValue(BonusIncomeProperty, value); }
		}

		/// <summary>
		/// Plain property, not a Catel property. Every assignment is followed by an explicit
		/// RaisePropertyChanged.
		/// </summary>
		public IPayMode CurrentPayMode { get; private set; }
		public IValue<bool> IsLegacyPumpBusy
		{
			get
			{
				return m_LegacyPump.IsLegacyPumpBusy;
			}
		}

		public IValue<bool> IsFullTank
		{
			get
			{
				return m_LegacyPump.IsFullTank;
			}
		}

		public IValue<Result> CanStopPump
		{
			get { return GetValue<IValue<Result>>(CanStopPumpProperty); }
			private set { SetValue(CanStopPumpProperty, value); }
		}

		public IValue<bool> IsFuelOverlimit
		{
			get { return GetValue<IValue<bool>>(IsFuelOverlimitProperty); }
			private set { SetValue(IsFuelOverlimitProperty, value); }
		}

		public IValue<bool> DropCents
		{
			get { return GetValue<IValue<bool>>(DropCentsProperty); }
			private set { SetValue(DropCentsProperty, value); }
		}

		public ISum RealSumMoneyDroppedCents
		{
			get { return GetValue<ISum>(RealSumMoneyDroppedCentsProperty); }
			private set { SetValue(RealSumMoneyDroppedCentsProperty, value); }
		}

		/// <summary>
		/// Created per basket in InitBasket. Its Dropped value backs RealSumMoneyDroppedCents.
		/// </summary>
		private DroppingCentsHelper m_RealSumMoneyDroppingCentsHelper;

		public IValue<bool?> IsBankCardTerminalBindAlarm
		{
			get
			{
				return m_BankCardTerminalAlarmHelper.IsBankCardTerminalBindAlarm;
			}
		}

		/// <summary>
		/// Validates most dependencies, wires them in, subscribes to the pump's basket, state and
		/// input-mode events, and builds the pay-mode view, the order-mode executors and the
		/// commands. OnClosed removes the pump subscriptions made here.
		/// </summary>
		public LegacyBasketViewModel(
			ILegacyPump LegacyPump,
			IFuelKindsManager FuelKindsManager,
			IPayModeManager PayModeManager,
			IFuelPumpsManager FuelPumpsManager,
			IFiscalRegManager FiscalRegManager,
			ISalesBasketManager BasketManager,
			ISalesDepartmentsManager SalesDepartmentsManager,
			IUIEnumLocalizator UiEnumLocalizator,
			IShowMessageBox ShowMessageBox,
			IGasKitNavigation GasKitNavigation,
			IGasKitStatusService GasKitStatusService,
			IDispatcherService DispatcherService,
			IAsyncMeasurableEditorFactory MeasurableEditorFactory,
			IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
			IGkCommandFactory GkCommandFactory, 
			IExecutorWithStatusFactory ExecutorWithStatusFactory,
			IAsyncExecutorFactory AsyncExecutorFactory,
			IMessageService MessageService,
			ISystemInfo SystemInfo,
			IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory,
			ILog Log
			)
		{
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("PayModeManager", PayModeManager);
			Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("LegacyPump", LegacyPump);
			Argument.IsNotNull("AsyncExecutorFactory", AsyncExecutorFactory);
			Argument.IsNotNull("LegacyPump.Basket", LegacyPump.Basket);
			Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
			Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
			Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
			Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
			Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
			Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
			Argument.IsNotNull("MessageService", MessageService);
			Argument.IsNotNull("SystemInfo", SystemInfo);
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("BasketManager", BasketManager);
			Argument.IsNotNull("SalesDepartmentsManager", SalesDepartmentsManager);

			// The log is created before UpdateLogPrefix. With no basket or purchase yet, the
			// prefix carries invalid ids.
			m_Log = CreateLog(Log);
			UpdateLogPrefix();



			m_BasketManager = BasketManager;
			m_LegacyPump = LegacyPump;
			m_FuelKindsManager = FuelKindsManager;
			m_PayModeManager = PayModeManager;
			m_SalesDepartmentsManager = SalesDepartmentsManager;
			m_MeasurableEditorFactory = MeasurableEditorFactory;
			m_GasKitStatusService = GasKitStatusService;
			m_Dispatcher = DispatcherService;
			m_GasKitNavigation = GasKitNavigation;
			m_ExecutorWithStatusFactory = ExecutorWithStatusFactory;
			m_SystemInfo = SystemInfo;
			m_FiscalRegManager = FiscalRegManager;
			m_UiEnumLocalizator = UiEnumLocalizator;
			m_ShowMessageBox = ShowMessageBox;

			// The helper is registered for disposal with the view model. Its log is a duplicate of
			// this one, with a name appended.
			RegisterDisposable(m_SolroZoCardsLegacySupport = new SolroZoCardsLegacySupport(
					LegacyPump, GasKitStatusService, m_Log.DuplicateAdd("ModificationArbitrator")
				)
			);

			RegisterDisposable(m_BasketNotificationsHandler = BasketNotificationsHandlerFactory.Create(
				m_Log.DuplicateAdd("BasketNotificationsHandler")));

			// These handlers stay attached for the view model's lifetime and are detached in
			// OnClosed.
			m_LegacyPump.Basket.ValueChanged += BasketChanged;
			m_LegacyPump.State.ValueChanged += StateOnValueChanged;
			m_LegacyPump.IsUserInputSum.ValueChanged += ExpectedPurchaseDataOnValueChanged;
			m_LegacyPump.IsUserInputVolume.ValueChanged += ExpectedPurchaseDataOnValueChanged;
			// Needs the pay-mode manager and the dispatcher, so it must come after the field
			// assignments above.
			InitPayModes(AsyncItemsCollectionViewFactory);

			m_OrderModeBySumExecutor = AsyncExecutorFactory
				.Create<ZeroSumOrderData>((param) => m_LegacyPump.OrderModeBySum(param), "OrderModeBySumExecutor");

			m_OrderModeByVolumeExecutor = AsyncExecutorFactory
			.Create<ZeroVolumeOrderData>((param) => m_LegacyPump.OrderModeByVolume(param), "OrderModeByVolume");
			
			RegisterDisposable(m_BankCardTerminalAlarmHelper = new BankCardTerminalAlarmHelper());
		
			// Runs last because the dependency trackers it creates use the pump and the log set up
			// above.
			InitCommands(GkCommandFactory);
		}

		/// <summary>
		/// Builds and registers every command. Async commands take their parameter from a pump data
		/// getter and run a pump action. Their failures are turned into status messages at Blocking
		/// or Background severity. After the commands exist, the trackers are created that keep the
		/// can-execute dependencies pointed at the pump's current capability values.
		/// </summary>
		private void InitCommands(IGkCommandFactory GkCommandFactory)
		{

			RegisterCommand(StartPump = GkCommandFactory.CreateAsyncCommand(
					m_LegacyPump.GetStartPumpData,
					m_LegacyPump.StartPump,
					"LegacyStartPump"
				)
				.CanExecute(
					CanStartExecute,
					(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.LegacyPump_StartPump),
					null
				)
				.WithStatus((Result) => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_StartPump, Result))
				.Build());

			RegisterCommand(StopReset = GkCommandFactory.CreateAsyncCommand(
					m_LegacyPump.GetStopResetData,
					m_LegacyPump.StopReset,
					"StopReset"
				)
				.CanExecute(
					OnStopResetPumpCanExecute,
					(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.LegacyPump_StopReset),
					null
				)
				.WithStatus((Result) => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_StopReset, Result))
				.Build(),
				(Sender, Args) =>
				OnSuccessExecute(Args, () =>
				{
					// After a successful stop or reset, focus is recomputed, because the pump
					// state and order fields may have changed.
					FocusOrderVolumeOrSumOrIncome();
				}
				)
				);

			RegisterCommand(OpenAdditionalPayModeInfo = GkCommandFactory.CreateCommand(
				OnOpenAdditionalPayModeInfoExecute, "Basket_OpenAdditionalPayModeInfo").Build());

			// FullTank has no can-execute rule here. After success it refreshes focus the same way
			// StopReset does.
			RegisterCommand(FullTank = GkCommandFactory.CreateAsyncCommand(m_LegacyPump.GetFullTankData, m_LegacyPump.FullTank, "LegacyFullTank")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_FullTank, Result))
				.Build(),
				(Sender, Args) =>
					OnSuccessExecute(Args, () => { FocusOrderVolumeOrSumOrIncome(); })
				);

			RegisterCommand(AddGoods = GkCommandFactory.CreateAsyncCommand(m_LegacyPump.GetPromoteBasketData, OnAddGoodsExecute, "AddGoods")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_AddGoods, Result))
				.Build());

			RegisterCommand(SetConcretePayMode = GkCommandFactory
				.CreateCommand<Id<CPayMode>>(OnSetConcretePayModeExecute, "SetConcretePayMode")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_SetPayMode, Result))
				.Build());

			RegisterCommand(SwitchSumMode = GkCommandFactory.CreateAsyncCommand(
				m_LegacyPump.GetHoldPumpData,
				m_LegacyPump.HoldPump, "SwitchSumMode")
				.WithStatus(
					Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_HoldPump, Result)
				)
				.Build(),
				(Sender, Args) =>
				{
					// This handler ignores the command's result and always runs the focus cycle.
					ProcessSumVolumeFocus();
				}
				);

			RegisterCommand(PrintCheque = GkCommandFactory.CreateAsyncCommand(
					m_LegacyPump.GetPrintRequiredChequeData,
					m_LegacyPump.PrintRequiredCheque,
					"PrintCheque"
				)
				.WithStatus(
					Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_PrintRequiredCheque, Result)
				)
				.Build()
			);

			RegisterCommand(PrintNonFiscalCheque = GkCommandFactory.CreateAsyncCommand(
					m_LegacyPump.GetPrintNonFiscalChequeData,
					m_LegacyPump.PrintNonFiscalCheque,
					"PrintNonFiscalCheque"
				)
				.WithStatus(
					Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_PrintNonFiscalCheque, Result)
				)
				.Build()
			);

			RegisterCommand(PrintStronoCheque = GkCommandFactory.CreateAsyncCommand(
					m_LegacyPump.GetPrintStornoChequeData,
					m_LegacyPump.PrintStornoCheque,
					"PrintStornoCheque"
				)
				.WithStatus(
					Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_PrintStornoCheque, Result)
				)
				.Build()
			);
			RegisterCommand(OpenOnlineChequeParams = GkCommandFactory.CreateCommand(OnOnlineChequeParamsExecute, "OnlineChequeParams")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(
					SeverityLevels.Background, GkEvents.LegacyPump_OpenOnlineChequeParams, Result)).Build());

			RegisterCommand(OpenCustomerOfdParams = GkCommandFactory.CreateCommand(OnCustomerOfdParamsExecute, "CustomerOfdParams")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(
					SeverityLevels.Background, GkEvents.LegacyPump_OpenCustomerOfdParams, Result)).Build());

			RegisterCommand(OpenUzbekCardType = GkCommandFactory.CreateCommand(OnUzbekCardTypeExecute, "UzbekCardType")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(
					SeverityLevels.Background, GkEvents.LegacyPump_OpenUzbekCardType, Result)).Build());

			RegisterCommand(UpdateFocus = GkCommandFactory.CreateCommand(OnUpdateFocusExecute, "UpdateFocus").Build());

			RegisterCommand(SwitchToBasketScreen = GkCommandFactory.CreateCommand(OnSwitchToBasketScreen, "SwitchToBasketScreen").Build());

			// The command is registered but not stored in a property, so bindings cannot reach it
			// through this view model.
			RegisterCommand(GkCommandFactory.CreateAsyncCommand(
					m_LegacyPump.GetSwitchBonusesData,
					OnSwitchBonusExecute,
					"SwitchBonuses"
				)
				.WithStatus(
					Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.LegacyPump_SwitchBonuses, Result)
				)
				.Build()
			);

			// Typed by pay-mode id. The pump turns that id into toggle data before
			// OnToggleAdditionalPaymentExecute runs.
			RegisterCommand(ToggleAdditionalPayment = GkCommandFactory
				.CreateAsyncCommand<Id<CPayMode>, TogglePaymentData>(
				m_LegacyPump.GetTogglePaymentData,
				OnToggleAdditionalPaymentExecute, "ToggleAdditionalPayment")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(
					SeverityLevels.Background, GkEvents.LegacyPump_SwitchAdditionalPayment, Result)).Build());


			// Watches the pump's CanStartPump member. When it raises an event,
			// UpdateStartPumpDependencies re-points StartPump at the current value object. The
			// call right after the subscription sets up the initial dependencies.
			RegisterDisposable(m_CanStartPumpDependenciesTracker = new EventsListener(m_Log.DuplicateAdd("EventsListener"),
				Depends()
					.On(m_LegacyPump, _ => _.CanStartPump)
			)
			);

			m_CanStartPumpDependenciesTracker.EventRaised += (Sender, Args) => { UpdateStartPumpDependencies(); };
			UpdateStartPumpDependencies();


			RegisterDisposable(m_CanStopResetPumpDependenciesTracker = new EventsListener(m_Log.DuplicateAdd("EventsListener"),
				Depends()
					.On(m_LegacyPump, _ => _.CanResetPump)
					.On(m_LegacyPump, _ => _.CanStopPump)
			)
			);

			m_CanStopResetPumpDependenciesTracker.EventRaised += (Sender, Args) => { UpdateStopResetPumpDependencies(); };
			UpdateStopResetPumpDependencies();


			RegisterDisposable(m_CanPayModeInfoDependenciesTracker = new EventsListener(m_Log.DuplicateAdd("EventsListener"),
				Depends()
					.On(m_LegacyPump, _ => _.CanChangePayMode)
			)
			);

			m_CanPayModeInfoDependenciesTracker.EventRaised += (Sender, Args) => { UpdatePayModeInfoDependencies(); };
			UpdatePayModeInfoDependencies();
		}

		/// <summary>
		/// Уведомление для правой кнопки
		/// </summary>
		private void UpdatePayModeInfoDependencies()
		{
			// Like the start and stop updaters: with no CanChangePayMode value the panel command
			// has no can-execute dependencies. Otherwise it depends on that value.
			if (m_LegacyPump.CanChangePayMode == null)
			{
				OpenAdditionalPayModeInfo.UpdateCanExecuteDepends(Depends());
				return;
			}


			OpenAdditionalPayModeInfo.UpdateCanExecuteDepends(
				Depends().On(
					m_LegacyPump.CanChangePayMode
					)
			);
		}

		/// <summary>
		/// Binds the pump's current basket before the base initialization runs.
		/// </summary>
		protected override Task Initialize()
		{
			OnBasketChanged();

			return base.Initialize();
		}

		/// <summary>
		/// Re-binds the basket each time the view becomes visible. Focus is refreshed only when the
		/// control is active.
		/// </summary>
		public override void InitializeOnVisible()
		{
			OnBasketChanged();

			if (IsControlActive.Value)
			{
				DoRefreshFocus();
			}

			base.InitializeOnVisible();
		}

		/// <summary>
		/// Unbinds the basket while hidden. InitializeOnVisible binds it again.
		/// </summary>
		public override void DeInitializeOnInvisible()
		{
			DeInitBasket();

			base.DeInitializeOnInvisible();
		}

		protected override bool DoRefreshFocus()
		{
			return FocusOrderVolumeOrSumOrIncome();
		}

		/// <summary>
		/// Releases the basket and detaches the pump handlers attached in the constructor, so the
		/// pump no longer calls into a closed view model.
		/// </summary>
		protected override void OnClosed(bool? Result)
		{
			DeInitBasket();

			m_LegacyPump.Basket.ValueChanged -= BasketChanged;
			m_LegacyPump.State.ValueChanged -= StateOnValueChanged;
			m_LegacyPump.IsUserInputSum.ValueChanged -= ExpectedPurchaseDataOnValueChanged;
			m_LegacyPump.IsUserInputVolume.ValueChanged -= ExpectedPurchaseDataOnValueChanged;

			base.OnClosed(Result);
		}

		#region private methods

		/// <summary>
		/// Начало работы с корзиной
		/// </summary>
		private void InitBasket()
		{
			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(InitBasket)}() - begin"); }

			// Must run before Basket is overwritten, because DeInitBasket unsubscribes using the
			// Basket and Purchase still held.
			DeInitBasket();

			Basket = m_LegacyPump.Basket.Value;

			// The notifications handler is given the basket even when it is null.
			m_BasketNotificationsHandler.SetBasketProcessing(Basket);

			if (Basket == null)
			{
				if (Log.Logs.IsTrace(m_Log))
				{
					m_Log.Trace(m_Prefix, $"{nameof(InitBasket)}() - basket is null");
				}
				return;
			}

			if (Log.Logs.IsTrace(m_Log))
			{
				m_Log.Trace(m_Prefix, $"{nameof(InitBasket)}() - basket set: {Basket.Id.MakeTag()}");
			}

			SubscribeToBasketChequesEvents(Basket);

			InitPurchase();

			// Without a purchase, the basket stays set but no editors or purchase subscriptions
			// are created.
			if (Purchase == null)
			{
				Log.Logs.Warning(m_Log, $"{nameof(InitBasket)}() - purchase is null");
				return;
			}

			// Sets CurrentPayMode before the subscriptions and editors below.
			SetCurrentPayMode(); // Ниже нужно в т.ч. и в тогглах

			Purchase.DisplayExpectedOrderSumMoney.ValueChanged += ExpectedPurchaseDataOnValueChanged;
			Purchase.DisplayExpectedOrderVolume.ValueChanged += ExpectedPurchaseDataOnValueChanged;
			Purchase.PropertyChanged += PurchaseOnPropertyChanged;

			Basket.DefaultPayMode.ValueChanged += DefaultPayModeOnValueChanged;
			Basket.MoneyIncomeFault.ValueChanged += MoneyIncomeFaultOnValueChanged;
			Basket.Incomes.CollectionChanged += IncomesOnCollectionChanged;
			Basket.IsLegacy.ValueChanged += IsLegacyOnValueChanged;
			UpdateIncomesEditors();
			UpdateBonusIncome();

			// The locals pin the basket and purchase of this initialization, so editor callbacks
			// made later act on these objects even after Basket or Purchase is reassigned.
			IBasket BasketToUpdate = Basket; // closure
			IFuelPurchase PurchaseToUpdate = Purchase; // closure

			// The editor's setter goes through OnSetDisplayExpectedOrderSumMoney, which caps the
			// value and reports failures.
			DisplayExpectedOrderSumMoney = m_MeasurableEditorFactory.CreateSkippable(Purchase.DisplayExpectedOrderSumMoney,
				(Data) => OnSetDisplayExpectedOrderSumMoney(PurchaseToUpdate, BasketToUpdate, Data),
				"FuelPurchase_SetDisplayExpectedOrderSumMoney");
			DisplayExpectedOrderVolume = m_MeasurableEditorFactory.CreateSkippable(Purchase.DisplayExpectedOrderVolume,
				(Data) => OnSetDisplayExpectedOrderVolume(PurchaseToUpdate, Data),
				"FuelPurchase_SetDisplayExpectedOrderVolume");
			// DisplayTotalRealSumMoney must be assigned before UpdateActualDisplayPurchaseValues
			// below, which copies it into DisplayActualSumMoney for the Pay and End states.
			DisplayTotalRealSumMoney = Basket.DisplayTotalRealSumMoney;
			DisplayTotalDiscountSumMoney = Basket.DisplayTotalDiscountSumMoney;
			DisplayTotalBaseSumMoney = Basket.DisplayTotalBaseSumMoney;
			DisplayChangeSumMoney = Basket.DisplayChangeSumMoney;
			MoneyIncomeFault = Basket.MoneyIncomeFault;
			CanChangePayMode = Basket.CanChangePayMode;
			CanStopPump = Basket.CanLegacyPumpStop;
			IsFuelOverlimit = Basket.Restrictions.IsFuelOverlimit;
			DropCents = Basket.DropCents;
			RegisterDisposable(ref m_RealSumMoneyDroppingCentsHelper, DroppingCentsHelper.ForRealSumMoney(Basket));
			RealSumMoneyDroppedCents = m_RealSumMoneyDroppingCentsHelper.Dropped;

			// Derived values are computed only after the source properties above are in place.
			UpdateIsMoneyIncomeFault();
			UpdateActualDisplayPurchaseValues();
			UpdateExpectedValueVisibility();

			m_BasketNotificationsHandler.UpdateNotificationPresentation();

			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(InitBasket)}() - initialized"); }
		}

		/// <summary>
		/// Завершение работы с корзиной
		/// </summary>
		private void DeInitBasket()
		{
			// Notifications are suspended first, so the property resets below are not presented as
			// basket notifications.
			m_BasketNotificationsHandler.SuspendNotifications();

			DefaultIncomeSumMoney = null;
			DisplayExpectedOrderSumMoney = null;
			DisplayExpectedOrderVolume = null;
			DisplayTotalRealSumMoney = null;
			DisplayTotalBaseSumMoney = null;
			DisplayTotalDiscountSumMoney = null;
			DisplayChangeSumMoney = null;
			MoneyIncomeFault = null;
			CanChangePayMode = null;
			CurrentPayMode = null;
			FuelKind = null;
			IsFuelOverlimit = null;
			DropCents = null;
			RealSumMoneyDroppedCents = null;
			// CurrentPayMode is a plain property, so its reset needs an explicit notification.
			RaisePropertyChanged(nameof(CurrentPayMode));

			// Basket and Purchase themselves are not cleared here. They are used only to detach
			// this view model's handlers.
			if (Basket != null)
			{
				Basket.DefaultPayMode.ValueChanged -= DefaultPayModeOnValueChanged;
				Basket.MoneyIncomeFault.ValueChanged -= MoneyIncomeFaultOnValueChanged;
				Basket.Incomes.CollectionChanged -= IncomesOnCollectionChanged;
				Basket.IsLegacy.ValueChanged -= IsLegacyOnValueChanged;
			}

			UnsubscribeFromBasketChequesEvents();

			if (Purchase != null)
			{
				Purchase.DisplayExpectedOrderSumMoney.ValueChanged -= ExpectedPurchaseDataOnValueChanged;
				Purchase.DisplayExpectedOrderVolume.ValueChanged -= ExpectedPurchaseDataOnValueChanged;
				Purchase.PropertyChanged -= PurchaseOnPropertyChanged;
			}

			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"Basket deinitialized"); }
		}

		/// <summary>
		/// If the pump has no associated purchase, Purchase keeps its previous value. Otherwise the
		/// old fuel-kind mapper is destroyed before a new one is made. The new mapper resolves the
		/// purchase's fuel-kind id through the manager, falls back to NullFuelKind, and writes the
		/// result through SetFuelKind.
		/// </summary>
		private void InitPurchase()
		{
			IFuelPurchase AssociatedFuelPurchase = m_LegacyPump.GetAssociatedFuelPurchase();

			if (AssociatedFuelPurchase == null)
			{
				Log.Logs.Warning(m_Log, $"{nameof(InitPurchase)}() - associatedFuelPurchase is null");
				return;
			}

			Purchase = AssociatedFuelPurchase;

			DestroyDisposable(m_FuelKindMapper);

			RegisterDisposable(m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
				Purchase.FuelKindIdVal,
				NullFuelKind.Instance,
				SetFuelKind,
				m_FuelKindsManager
				));

			if (Log.Logs.IsTrace(m_Log))
			{
				m_Log.Trace(m_Prefix, $"{nameof(InitPurchase)}() - Purchase initialized: {Purchase.Id.MakeTag()}");
			}
		}

		private void InitPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{


			// Only pay modes whose IsFreeChoice and IsVisible values are both true are offered.
			m_FilteredPayModes = new FilteredCollection<IPayMode>(m_PayModeManager.Items);
			m_FilteredPayModes.Filter = (PayMode) => 
			PayMode.IsFreeChoice.Value == true 
			&& PayMode.IsVisible.Value == true;
			RegisterDisposable(m_FilteredPayModes);
			// The view's selection follows the pump's PayMode and compares items by Id. A user
			// selection calls SetDefaultPayMode on whichever basket is current at that moment.
			PayModes = AsyncItemsCollectionViewFactory
				.Create(m_FilteredPayModes,
				m_LegacyPump.PayMode,
				(PayMode) => PayMode.Id,
					(Param) => Basket.SetDefaultPayMode(Param),
					"LegacyBasket_SetDefaultPayMode")
					.Async(EditorAsyncMode.Full)
					.OnFinished((result) =>
					{
						// After a pay-mode change finishes, focus refresh is posted to the
						// dispatcher rather than run inline.
						m_Dispatcher.BeginInvoke(() => { FocusOrderVolumeOrSumOrIncome(); });
					}, false).Build();
		}


		#endregion



		/// <summary>
		/// Rebinds to the pump's current basket. It then checks for failed cheque printing with the
		/// helper, which exists only if the basket was non-null.
		/// </summary>
		private void OnBasketChanged()
		{
			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(OnBasketChanged)}()"); }

			InitBasket();

			if(m_BasketChequesProcessingHelper != null)
			{
				m_BasketChequesProcessingHelper.CheckChequesForFailedPrinting();
			}
		}

		/// <summary>
		/// Уведомление 
		/// </summary>
		private void StateOnValueChanged(object Sender, EventArgs Args)
		{
			// A pump state change affects both the shown actual values and which expected fields
			// are visible.
			UpdateActualDisplayPurchaseValues();
			UpdateExpectedValueVisibility();
		}

		private void SubscribeToBasketChequesEvents(IBasket BasketToUse)
		{
			if (BasketToUse == null)
			{
				Log.Logs.Warning(m_Log, $"{nameof(SubscribeToBasketChequesEvents)}() - Basket is null.");
				return;
			}

			// A new helper is created for each basket. UnsubscribeFromBasketChequesEvents destroys
			// it in DeInitBasket.
			RegisterDisposable(m_BasketChequesProcessingHelper = new BasketChequesProcessingHelper(Basket, Basket.Cheques,
				m_ExecutorWithStatusFactory, m_FiscalRegManager, m_UiEnumLocalizator,
				m_ShowMessageBox, m_Log.DuplicateAdd("BasketChequesProcessingHelper")));
		}

		private void UnsubscribeFromBasketChequesEvents()
		{
			if (m_BasketChequesProcessingHelper != null)
			{
				DestroyDisposable(m_BasketChequesProcessingHelper);
			}
		}

		/// <summary>
		/// Уведомление об изменении типа оплат в корзине.
		/// </summary>
		private void IncomesOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateIncomesEditors();
			UpdateBonusIncome();
		}

		private void IsLegacyOnValueChanged(object Sender, EventArgs Args)
		{
			// Acts only when the current basket has stopped being legacy and its hold state is
			// Normal. Then the regular basket window opens and this view model releases the
			// basket, synchronously on the UI thread.
			if(Basket == null || Basket.IsLegacy.GetVal() || Basket.HoldState.GetVal() != DisplayHoldState.Normal)
			{
				return;
			}

			m_Dispatcher.Invoke(() =>
			{
				m_GasKitNavigation.Window.Pos.Basket(Basket);
				DeInitBasket();
			});

		}

		/// <summary>
		/// Chooses which income goes into which editor. For example, if there is only a bank card
		/// income, it fills the main editor and the bank card editor becomes null. If there is
		/// cash, cash fills the main editor and the bank card, if any, fills the second editor.
		/// </summary>
		private void UpdateIncomesEditors()
		{
			IPaymentIncome BankCardIncome = Basket.FirstBankCardIncome();
			if (Log.Logs.IsTrace(m_Log))
			{
				if (BankCardIncome != null)
				{
					m_Log.Trace(m_Prefix, $"FirstBankCardIncome: {BankCardIncome.ActivePaymentId.MakeTag()}");
				}
				else
				{
					m_Log.Trace(m_Prefix, "FirstBankCardIncome: have no bank card incomes");
				}
			}

			IPaymentIncome CashIncome = Basket.FirstCashIncome();
			IPaymentIncome DefaultIncome;
			IPaymentIncome BankIncome;

			if (CashIncome == null && BankCardIncome != null)
			{
				DefaultIncome = BankCardIncome;
				BankIncome = null;
				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(UpdateIncomesEditors)}() - Using bank card as default payment - cashIncome is null."); }
			}
			else
			{
				DefaultIncome = CashIncome;
				BankIncome = BankCardIncome;
				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(UpdateIncomesEditors)}() - Using both cash and bank card payments."); }
			}

			UpdateDefaultIncomeEditor(DefaultIncome);
			UpdateBankCardIncomeEditor(BankIncome);
		}

		/// <summary>
		/// Shows the total of the first bonus income, or null when there is none.
		/// </summary>
		private void UpdateBonusIncome()
		{
			IPaymentIncome BonusIncome = Basket.FirstBonusIncome(m_Log);

			if(BonusIncome == null)
			{
				this.BonusIncome = null;
				return;
			}

			this.BonusIncome = BonusIncome.TotalMoneySum;
		}

		/// <summary>
		/// A null income clears both the bank card editor and its editability flag. Otherwise the
		/// editor writes through the income's SetIncomeSum via OnSetBasketBankCardSumMoney.
		/// </summary>
		private void UpdateBankCardIncomeEditor(IPaymentIncome BankCardIncome)
		{
			if (BankCardIncome == null)
			{
				BankCardSumMoney = null;
				CanEditBankCardSumMoney = null;
				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(UpdateBankCardIncomeEditor)}() - No bank card income. Bank card income editor set to null."); }
				return;
			}

			BankCardSumMoney = m_MeasurableEditorFactory.CreateSkippable(BankCardIncome.IncomeSum, (Data) => OnSetBasketBankCardSumMoney(BankCardIncome, Data), "Basket_SetBasketBankCardSumMoney");
			CanEditBankCardSumMoney = BankCardIncome.CanEdit;
			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(UpdateBankCardIncomeEditor)}() - New bank card income editor set.  PayMode:{BankCardIncome.PayModeId}, PaymentId:{BankCardIncome.ActivePaymentId}"); }
		}

		/// <summary>
		/// A null income clears the editor, its editability flag and the user-set flag. Otherwise
		/// the editor writes through the basket's SetBasketMoneyIncome.
		/// </summary>
		private void UpdateDefaultIncomeEditor(IPaymentIncome DefaultIncome)
		{
			if (DefaultIncome == null)
			{
				DefaultIncomeSumMoney = null;
				CanEditDefaultIncomeSumMoney = null;
				IncomeSumSetByUser = null;
				if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, "UpdateCashIncomeEditor() - No cash income. CashEditor set to null."); }
				return;
			}

			DefaultIncomeSumMoney = m_MeasurableEditorFactory.CreateSkippable(DefaultIncome.IncomeSum, (Data) => OnSetBasketMoneyIncome(Basket, Data), "Basket_SetBasketMoneyIncome");
			// Applies the system's maximum income sum as the editor's upper limit.
			DefaultIncomeSumMoney.SetMinMaxStrategyNotExeedMaxLimit(m_SystemInfo.MaxIncomeSum.GetVal());
			CanEditDefaultIncomeSumMoney = DefaultIncome.CanEdit;
			IncomeSumSetByUser = DefaultIncome.IncomeSumSetByUser;
			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"UpdateCashIncomeEditor() - new income set. {DefaultIncome.PayModeId.MakeTag()}, {DefaultIncome.ActivePaymentId.MakeTag()}"); }
		}

		private void DefaultPayModeOnValueChanged(object Sender, EventArgs Args)
		{
			SetCurrentPayMode();
		}

		private void ExpectedPurchaseDataOnValueChanged(object Sender, System.EventArgs Args)
		{
			// The visibility update is posted to the dispatcher rather than run inside the raising
			// event.
			m_Dispatcher.BeginInvoke(UpdateExpectedValueVisibility);
		}

		private void MoneyIncomeFaultOnValueChanged(object Sender, System.EventArgs Args)
		{
			UpdateIsMoneyIncomeFault();
		}

		private void UpdateIsMoneyIncomeFault()
		{
			// The flag is true when the basket's income-fault value holds a failing result.
			IsMoneyIncomeFault = !MoneyIncomeFault.GetVal();
		}

		private void SetCurrentPayMode()
		{
			// Looks up the pay mode by the basket's default pay-mode id.
			CurrentPayMode = m_PayModeManager.FindItem(Basket.DefaultPayMode.GetVal());
			RaisePropertyChanged(nameof(CurrentPayMode));
		}

		private void UpdateExpectedValueVisibility()
		{
			if (Purchase == null)
			{
				return;
			}

			// Idle shows both expected fields and Pay hides both. Any other state except Input
			// leaves the previous visibility unchanged.
			switch (m_LegacyPump.State.Value)
			{
				case LegacyPumpStates.Idle:
					ShowExpectedQuantity = true;
					ShowExpectedSumMoney = true;
					break;


				case LegacyPumpStates.Pay:
					ShowExpectedQuantity = false;
					ShowExpectedSumMoney = false;
					break;

				// In Input, the field the user is typing into stays visible and the other is
				// hidden, but only once that field has a value. Otherwise both stay visible.
				case LegacyPumpStates.Input:
					if (m_LegacyPump.IsUserInputSum.Value &&
							Purchase.DisplayExpectedOrderSumMoney.Value != null)
					{
						ShowExpectedQuantity = false;
						ShowExpectedSumMoney = true;
						break;
					}

					if (m_LegacyPump.IsUserInputVolume.Value &&
							Purchase.DisplayExpectedOrderVolume.Value != null)
					{
						ShowExpectedQuantity = true;
						ShowExpectedSumMoney = false;
						break;
					}

					ShowExpectedQuantity = true;
					ShowExpectedSumMoney = true;
					break;
			}
		}

		private void UpdateActualDisplayPurchaseValues()
		{
			if (Purchase == null)
			{
				return;
			}

			// In Pay and End the real basket total and the purchase's current quantity are shown.
			// In other states the ordered base sum and ordered quantity are shown.
			if (m_LegacyPump.State.Value == LegacyPumpStates.Pay ||
			    m_LegacyPump.State.Value == LegacyPumpStates.End)
			{
				DisplayActualSumMoney = DisplayTotalRealSumMoney;
				DisplayActualQuantity = Purchase.DisplayCurrentQuantity;
			}
			else
			{
				DisplayActualSumMoney = Purchase.DisplayOrderredBaseSumMoney;
				DisplayActualQuantity = Purchase.DisplayOrderredQuantity;
			}
		}

		private Result OnSetDisplayExpectedOrderVolume(IFuelPurchase Purchase, MeasureData<IVolume> Arg)
		{
			if(Basket == null || Purchase == null)
			{
				return ResCode.Failed;
			}

			// Rejects a volume above the editor's maximum before calling the purchase, but only
			// when both the value and the maximum are present. For example, a maximum of 50 with a
			// value of 60 returns BasketMayNotBePaidForAnyMore.
			if (Arg.Value > Arg.Max && Arg.Max != null && Arg.Value != null)
			{
				return ResCode.BasketMayNotBePaidForAnyMore;
			}

			Result Result = Purchase.SetDisplayExpectedOrderVolume(Arg);

			if (Result)
			{
				return Result; // all ok -> break flow
			}

			// show error if exist
			ShowStatus(GkEvents.FuelPurchase_SetDisplayExpectedOrderVolume, Result);
			// Failures are shown at Background severity and also returned to the editor.
			return Result;
		}

		private Result OnSetDisplayExpectedOrderSumMoney(IFuelPurchase Purchase, IBasket Basket, MeasureData<ISum> Arg)
		{
			if (Basket == null || Purchase == null)
			{
				return ResCode.Failed;
			}

			// Same cap as the volume setter. Here Basket and Purchase are the values captured in
			// InitBasket, not the current properties.
			if (Arg.Value > Arg.Max && Arg.Max != null && Arg.Value != null)
			{
				return ResCode.BasketMayNotBePaidForAnyMore;
			}

			Result Result = Purchase.SetDisplayExpectedOrderSumMoney(Arg);

			if (!Result)
			{
				ShowStatus(GkEvents.FuelPurchase_SetDisplayExpectedOrderSumMoney, Result);
				return Result;
			}

			return Result; // all ok -> break flow			
		}

		private Result OnSetBasketMoneyIncome(IBasket Basket, MeasureData<ISum> Arg)
		{
			if (Basket == null)
			{
				return ResCode.Failed;
			}

			// A failed write is shown as a status as well as returned.
			Result Result = Basket.SetBasketMoneyIncome(Arg);

			if (Result)
			{
				return Result; // all ok -> break flow
			}

			// show error if exist
			ShowStatus(GkEvents.Basket_SetBasketMoneyIncome, Result);
			return Result;
		}

		private Result OnSetBasketBankCardSumMoney(IPaymentIncome BankCardIncome, MeasureData<ISum> Arg)
		{
			if (BankCardIncome == null)
			{
				return ResCode.Failed;
			}

			// Writes the sum to the specific income the editor was built for.
			Result Result = BankCardIncome.SetIncomeSum(Arg);

			if (Result)
			{
				return Result; // all ok -> break flow
			}

			// show error if exist
			ShowStatus(GkEvents.Basket_SetIncome, Result);
			return Result;
		}

		private void BasketChanged(object Sender, EventArgs Args)
		{
			if (Log.Logs.IsTrace(m_Log)) { m_Log.Trace(m_Prefix, $"{nameof(BasketChanged)}() - {(m_LegacyPump.Basket.Value == null ? "null" : m_LegacyPump.Basket.Value.Id.MakeTag())}"); }
			OnBasketChanged();
			// The focus refresh runs after the basket is rebound, so it sees the new purchase.
			FocusOrderVolumeOrSumOrIncome();
		}

		private void PurchaseOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
			// A nozzle change on an active control refreshes the focus. All other purchase
			// property changes are ignored.
			if (Args.PropertyName == nameof(Purchase.NozzleId) && IsControlActive.Value)
			{
				FocusOrderVolumeOrSumOrIncome();
			}
		}

		private void OnVolumeDataSetExecuted(object Sender, TaskExecutedEventArgs<ZeroVolumeOrderData, Result> Args)
		{
			// Marks the volume field as selected after the order-by-volume run completes, whatever
			// its result.
			IsOrderVolumeSelected = true;
		}

		private void OnSumDataSetExecuted(object Sender, TaskExecutedEventArgs<ZeroSumOrderData, Result> Args)
		{
			IsOrderSumSelected = true;
		}

		/// <summary>
		/// Posts the property write to the dispatcher, so it is applied after the current
		/// dispatcher work item has finished.
		/// </summary>
		private void BeginSetValue<T>(PropertyData Property, T Value)
		{
			m_Dispatcher.BeginInvoke(() => { SetValue(Property, Value); });
		}

		private void SetFuelKind(IFuelKind NewFuelKind)
		{
			FuelKind = NewFuelKind;
		}

		private void ShowResult<T>(GkEvents EventType, TaskExecutedEventArgs<T, Result> Args)
		{
			if (!Args.Result)
			{
				ShowStatus(EventType, Args.Result);
			}
		}

		private void ShowStatus(GkEvents EventType, Result OperationResult)
		{
			m_GasKitStatusService.ShowStatus(MessageDataGenerator.WitoutUiErrors(SeverityLevels.Background, EventType, OperationResult));
		}
		private void UpdateLogPrefix()
		{
			// Invalid ids stand in for a missing basket or purchase, so the prefix can always be
			// built.
			Id<CBasket> BasketId = Basket == null ? Id<CBasket>.Invalid : Basket.Id;
			Id<CPurchase> PurchaseId = Purchase == null ? Id<CPurchase>.Invalid : Purchase.Id;

			m_Prefix = BasketId.ToPrefix()
				.Append(PurchaseId)
				.Build();
		}
	}
}
