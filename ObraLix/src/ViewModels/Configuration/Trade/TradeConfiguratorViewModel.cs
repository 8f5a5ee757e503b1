/*
 * Exposes the first trade-settings item of a trade configurator screen as bindable editors,
 * selection lists and a command. If the configurator has no items when the view model is
 * constructed, setup waits for the first collection change. InitTrade then builds every editor
 * from the trade's current value and its matching setter, and raises change notifications for the
 * properties that lack them. It also groups the trade's values into four per-tab validation
 * helpers for the base class. OnClosed detaches the collection handler so a screen closed before
 * any trade arrived stops listening.
 */
using System;
using System.Collections.Specialized;
using VelveTo.Configurator;
using CoreCli.Log;
using CoreCs.BaseTypes;
using System.Linq;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.Trade;
using CoreCs.Collections;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Navigation;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.Trade
{
	/// <summary>
	/// View model for the trade configuration screen. Most of its bindable members are null until
	/// InitTrade has found a trade to wrap.
	/// </summary>
	public class TradeConfiguratorViewModel : ConfiguratorItemViewModelBase
	{
		#region fields

		/// <summary>
		/// Taken from the screen and never replaced. Its Items collection is the source of the
		/// trade, and its CollectionChanged event drives deferred setup.
		/// </summary>
		private readonly ITradeConfigurator m_TradeConfigurator;
		/// <summary>
		/// Set to Items[0] by InitTrade and null before that. Every editor's setter lambda and the
		/// test-cheque command read this field when they run, not when they are built.
		/// </summary>
		private ITrade m_Trade;
		private readonly IValueEditorFactory m_ValueEditorFactory;
		private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
		private readonly IPayModeConfigurator m_PayModeConfigurator;
		/// <summary>
		/// Pairs pay modes from the pay mode configurator with the ids the trade allows for robot
		/// auto start. It is rebuilt by InitRobotAutoStartDefaultPayModes, and any earlier instance
		/// is destroyed first.
		/// </summary>
		private IItemsCollectionMapping<IPayMode> m_AppropriatePayModes;
		/// <summary>
		/// Each of these four helpers tracks the values shown on one tab. All four are created in
		/// InitTrade and registered for disposal with the view model.
		/// </summary>
		private IValidationResultsHelper m_SalesTabValidation;
		private IValidationResultsHelper m_HintsTabValidation;
		private IValidationResultsHelper m_AutoShiftChangeTabValidation;
		private IValidationResultsHelper m_RobotAutoStartTabValidation;
		/// <summary>
		/// Obtained through the base CreateLog. Each validation helper gets its own named log
		/// derived from it.
		/// </summary>
		private readonly ILog m_Log;

		#endregion fields

		#region constructors

		public TradeConfiguratorViewModel(ITradeConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation,
			IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
			IPayModeConfigurator PayModeConfigurator, IGkCommandFactory GkCommandFactory, ILog Log)
			: base(Screen, GasKitNavigation, GkCommandFactory)
		{
			#region Contracts

			// The screen is checked before its TradeConfigurator, because reading the second would
			// throw on a null screen.
			Catel.Argument.IsNotNull( "Screen", Screen );
			Catel.Argument.IsNotNull( "Screen.TradeConfigurator", Screen.TradeConfigurator );
			Catel.Argument.IsNotNull( "ValueEditorFactory", ValueEditorFactory );
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);

			#endregion Contracts

			// The log must exist before InitTrade, which derives the validation logs from it.
			m_Log = CreateLog(Log);
			m_ValueEditorFactory = ValueEditorFactory;
			m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;
			m_PayModeConfigurator = PayModeConfigurator;
			// The configurator is taken from the screen, not injected, so it always belongs to the
			// screen being shown.
			m_TradeConfigurator = Screen.TradeConfigurator;

			// With an empty collection there is no trade to wrap yet. The handler is attached and
			// setup returns, leaving the editors null. For example, if the collection is empty at
			// construction and one trade is added later, the event calls InitTrade, which sees
			// Count 1, detaches itself and builds everything.
			if (m_TradeConfigurator.Items.Count < 1)
			{
				m_TradeConfigurator.Items.CollectionChanged += ItemsOnCollectionChanged;
				return;
			}

			InitTrade();
			return;
		}

		#endregion constructors

		#region properties

		#region OrderSumModes

		/// <summary>
		/// This is a Catel registered property. Its setter raises change notification, so bindings
		/// pick up the collection view that InitTrade assigns after construction.
		/// </summary>
		public static readonly Catel.Data.PropertyData OrderSumModesProperty =
			RegisterProperty<TradeConfiguratorViewModel, IItemsCollectionView<TOrderSumMode?>>(model => model.OrderSumModes);

		public IItemsCollectionView<TOrderSumMode?> OrderSumModes
		{
			get { return (IItemsCollectionView<TOrderSumMode?>) GetValue(OrderSumModesProperty); }
			private set { SetValue(OrderSumModesProperty, value); }
		}
		#endregion OrderSumModes

		#region RoundUpDelta

		/// <summary>
		/// These registered properties follow the OrderSumModes pattern. Each editor reads the
		/// trade's current value and writes back through the trade's setter.
		/// </summary>
		public static readonly Catel.Data.PropertyData RoundUpDeltaProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<double?>>(model => model.RoundUpDelta);

		public IValueEditor<double?> RoundUpDelta
		{
			get { return (IValueEditor<double?>) GetValue(RoundUpDeltaProperty); }
			private set { SetValue(RoundUpDeltaProperty, value); }
		}
		#endregion RoundUpDelta

		#region AutoCheque

		public static readonly Catel.Data.PropertyData AutoChequeProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model => model.AutoCheque);

		public IValueEditor<bool?> AutoCheque
		{
			get { return (IValueEditor<bool?>) GetValue(AutoChequeProperty); }
			private set { SetValue(AutoChequeProperty, value); }
		}
		#endregion AutoCheque

		#region DefaultOrderBySum

		public static readonly Catel.Data.PropertyData DefaultOrderBySumProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model => model.DefaultOrderBySum);

		public IValueEditor<bool?> DefaultOrderBySum
		{
			get { return (IValueEditor<bool?>) GetValue(DefaultOrderBySumProperty); }
			private set { SetValue(DefaultOrderBySumProperty, value); }
		}
		#endregion DefaultOrderBySum

		#region IsIgnoreGoodsZeroRest

		public static readonly Catel.Data.PropertyData IsIgnoreGoodsZeroRestProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model=>model.IsIgnoreGoodsZeroRest);

		public IValueEditor<bool?> IsIgnoreGoodsZeroRest
		{
			get { return (IValueEditor<bool?>)GetValue(IsIgnoreGoodsZeroRestProperty); }
			private set { SetValue(IsIgnoreGoodsZeroRestProperty, value); }
		}
		#endregion IsIgnoreGoodsZeroRest

		#region IsGoodsAmountFractional

		public static readonly Catel.Data.PropertyData IsGoodsAmountFractionalProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model => model.IsGoodsAmountFractional);

		public IValueEditor<bool?> IsGoodsAmountFractional
		{
			get { return (IValueEditor<bool?>)GetValue(IsGoodsAmountFractionalProperty); }
			private set { SetValue(IsGoodsAmountFractionalProperty, value); }
		}
		#endregion IsGoodsAmountFractional

		#region MarkedGoodsPricePolicyKinds

		public static readonly Catel.Data.PropertyData MarkedGoodsPricePolicyKindsProperty =
			RegisterProperty<TradeConfiguratorViewModel, IItemsCollectionView<TMarkedGoodsPricePolicy?>>(
				model => model.MarkedGoodsPricePolicyKinds);

		public IItemsCollectionView<TMarkedGoodsPricePolicy?> MarkedGoodsPricePolicyKinds
		{
			get { return (IItemsCollectionView<TMarkedGoodsPricePolicy?>)GetValue(MarkedGoodsPricePolicyKindsProperty); }
			private set { SetValue(MarkedGoodsPricePolicyKindsProperty, value); }
		}
		#endregion MarkedGoodsPricePolicyKinds

		#region RescanCardTimeout

		public static readonly Catel.Data.PropertyData RescanCardTimeoutProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<uint?>>(model => model.RescanCardTimeout);

		public IValueEditor<uint?> RescanCardTimeout
		{
			get { return (IValueEditor<uint?>)GetValue(RescanCardTimeoutProperty); }
			private set { SetValue(RescanCardTimeoutProperty, value); }
		}
		#endregion RescanCardTimeout

		#region MaxBasketsOnPump

		public static readonly Catel.Data.PropertyData MaxBasketsOnPumpProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<uint?>>(model => model.MaxBasketsOnPump);

		public IValueEditor<uint?> MaxBasketsOnPump
		{
			get { return (IValueEditor<uint?>)GetValue(MaxBasketsOnPumpProperty); }
			private set { SetValue(MaxBasketsOnPumpProperty, value); }
		}
		#endregion MaxBasketsOnPump

		#region IsSendRealPricesToPumps

		public static readonly Catel.Data.PropertyData IsSendRealPricesToPumpsProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model => model.IsSendRealPricesToPumps);

		public IValueEditor<bool?> IsSendRealPricesToPumps
		{
			get { return (IValueEditor<bool?>)GetValue(IsSendRealPricesToPumpsProperty); }
			private set { SetValue(IsSendRealPricesToPumpsProperty, value); }
		}
		#endregion IsSendRealPricesToPumps

		#region IsProhibitChequeBeforePumpFueling

		public static readonly Catel.Data.PropertyData IsProhibitChequeBeforePumpFuelingProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model => model.IsProhibitChequeBeforePumpFueling);

		public IValueEditor<bool?> IsProhibitChequeBeforePumpFueling
		{
			get { return (IValueEditor<bool?>)GetValue(IsProhibitChequeBeforePumpFuelingProperty); }
			private set { SetValue(IsProhibitChequeBeforePumpFuelingProperty, value); }
		}
		#endregion IsProhibitChequeBeforePumpFueling

		#region RobotAutoStartDefaultPayModes

		/// <summary>
		/// Registered by name string rather than by lambda. The string must match the property name
		/// exactly, or GetValue and SetValue address a different entry.
		/// </summary>
		public static readonly Catel.Data.PropertyData RobotAutoStartDefaultPayModesProperty =
			RegisterProperty("RobotAutoStartDefaultPayModes", typeof (IItemsCollectionView<IPayMode>));

		public IItemsCollectionView<IPayMode> RobotAutoStartDefaultPayModes
		{
			get { return (IItemsCollectionView<IPayMode>)GetValue(RobotAutoStartDefaultPayModesProperty); }
			private set { SetValue(RobotAutoStartDefaultPayModesProperty, value); }
		}
		#endregion RobotAutoStartDefaultPayModes

		#region RobotAutoStartFinalSumFromTRK

		public static readonly Catel.Data.PropertyData RobotAutoStartFinalSumFromTRKProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<bool?>>(model => model.RobotAutoStartFinalSumFromTRK);

		public IValueEditor<bool?> RobotAutoStartFinalSumFromTRK
		{
			get { return (IValueEditor<bool?>)GetValue(RobotAutoStartFinalSumFromTRKProperty); }
			private set { SetValue(RobotAutoStartFinalSumFromTRKProperty, value); }
		}
		#endregion RobotAutoStartFinalSumFromTRK

		#region RobotAutoStartUnoperatedBaskets

		public static readonly Catel.Data.PropertyData RobotAutoStartUnoperatedBasketsProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<uint?>>(model => model.RobotAutoStartUnoperatedBaskets);

		public IValueEditor<uint?> RobotAutoStartUnoperatedBaskets
		{
			get { return (IValueEditor<uint?>)GetValue(RobotAutoStartUnoperatedBasketsProperty); }
			private set { SetValue(RobotAutoStartUnoperatedBasketsProperty, value); }
		}
		#endregion RobotAutoStartUnoperatedBaskets

		#region ReturnChequeScreenHint

		public static readonly Catel.Data.PropertyData ReturnChequeScreenHintProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<string>>(model => model.ReturnChequeScreenHint);

		public IValueEditor<string> ReturnChequeScreenHint
		{
			get { return (IValueEditor<string>)GetValue(ReturnChequeScreenHintProperty); }
			private set { SetValue(ReturnChequeScreenHintProperty, value); }
		}
		#endregion ReturnChequeScreenHint

		#region FreeReturnChequeScreenHint

		public static readonly Catel.Data.PropertyData FreeReturnChequeScreenHintProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<string>>(model => model.FreeReturnChequeScreenHint);

		public IValueEditor<string> FreeReturnChequeScreenHint
		{
			get { return (IValueEditor<string>)GetValue(FreeReturnChequeScreenHintProperty); }
			private set { SetValue(FreeReturnChequeScreenHintProperty, value); }
		}
		#endregion FreeReturnChequeScreenHint

		#region ReturnFindChequeScreenHint

		public static readonly Catel.Data.PropertyData ReturnFindChequeScreenHintProperty =
			RegisterProperty<TradeConfiguratorViewModel, IValueEditor<string>>(model => model.ReturnFindChequeScreenHint);

		public IValueEditor<string> ReturnFindChequeScreenHint
		{
			get { return (IValueEditor<string>)GetValue(ReturnFindChequeScreenHintProperty); }
			private set { SetValue(ReturnFindChequeScreenHintProperty, value); }
		}
		#endregion ReturnFindChequeScreenHint

		/// <summary>
		/// Plain auto-properties like this one do not notify on assignment. InitTrade therefore
		/// raises PropertyChanged for each of them by name after assigning.
		/// </summary>
		public IValueEditor<string> LocalProcessingUpdateFolder { get; private set; }
		#region IsAutoXml

		public IValueEditor<bool?> IsAutoXml { get; private set; }

		#endregion IsAutoXml

		#region AutoXmlFolder

		public IValueEditor<string> AutoXmlFolder { get; private set; }

		#endregion AutoXmlFolder

		#region IsAdvancedAutoXml

		public IValueEditor<bool?> IsAdvancedAutoXml { get; private set; }

		#endregion IsAdvancedAutoXml

		#region OpenPumtTestChequeTemplate

		/// <summary>
		/// Opens the pump test cheque template for the current trade. It is built in InitTrade and
		/// registered as a disposable of this view model.
		/// </summary>
		public ICommand OpenPumtTestChequeTemplate { get; private set; }

		#endregion OpenPumtTestChequeTemplate

		#region AutoShiftChangeTime

		public IValueEditor<DateTime?> AutoShiftChangeTime { get; private set; }

		#endregion AutoShiftChangeTime

		#region IsAutoShiftChange

		public IValueEditor<bool?> IsAutoShiftChange { get; private set; }

		#endregion IsAutoShiftChange

		#region IsShiftTimeLimit

		public IValueEditor<bool?> IsShiftTimeLimit { get; private set; }

		#endregion IsShiftTimeLimit

		#region IsFrAutoCloseShift

		public IValueEditor<bool?> IsFrAutoCloseShift { get; private set; }

		#endregion IsFrAutoCloseShift

		#region IsBctAutoCloseShift

		public IValueEditor<bool?> IsBctAutoCloseShift { get; private set; }

		#endregion IsBctAutoCloseShift

		#region IsForceCloseBasketsWhenShiftClose

		public IValueEditor<bool?> IsForceCloseBasketsWhenShiftClose { get; private set; }

		#endregion IsForceCloseBasketsWhenShiftClose

		#endregion properties

		#region methods

		/// <summary>
		/// Removing the handler here covers a screen closed while still waiting for a trade.
		/// Removing a delegate that is not attached leaves the event unchanged, so this also holds
		/// after InitTrade has detached it.
		/// </summary>
		protected override void OnClosed(bool? result)
		{
			m_TradeConfigurator.Items.CollectionChanged -= ItemsOnCollectionChanged;
			base.OnClosed(result);
			return;
		}

		/// <summary>
		/// Any kind of change, whether add, remove or reset, triggers an attempt. InitTrade itself
		/// returns early while the collection is still empty.
		/// </summary>
		private void ItemsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			InitTrade();
			return;
		}

		/// <summary>
		/// Builds all editors, views, the command and the validation groups from the first trade.
		/// It is reached from the constructor or from the collection handler.
		/// </summary>
		private void InitTrade()
		{
			// A change event that leaves the collection empty, such as a reset, is ignored, and
			// the handler stays attached for the next change.
			if (m_TradeConfigurator.Items.Count < 1)
			{
				return;
			}

			// Detaching before building means later collection changes do not rebuild the editors
			// or re-register disposables. Only the first successful call does the setup.
			m_TradeConfigurator.Items.CollectionChanged -= ItemsOnCollectionChanged;
			// Only the first item is used. Any further items in the collection are not shown by
			// this screen.
			m_Trade = m_TradeConfigurator.Items[0];

			// Each editor is created from the trade's current value, a setter to call on edit, and
			// a label string. Async().Build() yields the editor that the registered property
			// stores.
			RoundUpDelta =
				m_ValueEditorFactory.Create(m_Trade.RoundUpDelta, param => m_Trade.SetRoundUpDelta(param), "Trade_SetRoundUpDelta")
					.Async().Build();

			IsIgnoreGoodsZeroRest =
				m_ValueEditorFactory.Create(m_Trade.IsIgnoreGoodsZeroRest, param => m_Trade.SetIsIgnoreGoodsZeroRest(param),
					"Trade_SetIsIgnoreGoodsZeroRest").Async().Build();

			IsGoodsAmountFractional =
				m_ValueEditorFactory.Create(m_Trade.IsGoodsAmountFractional, param => m_Trade.SetIsGoodsAmountFractional(param),
					"Trade_SetIsGoodsAmountFractional").Async().Build();

			RobotAutoStartFinalSumFromTRK =
				m_ValueEditorFactory.Create(m_Trade.RobotAutoStartFinalSumFromTRK,
					param => m_Trade.SetRobotAutoStartFinalSumFromTRK(param),
					"Trade_RobotAutoStartFinalSumFromTRK").Async().Build();

			RobotAutoStartUnoperatedBaskets =
				m_ValueEditorFactory.Create(m_Trade.RobotAutoStartUnoperatedBaskets,
					param => m_Trade.SetRobotAutoStartUnoperatedBaskets(param),
					"Trade_RobotAutoStartUnoperatedBaskets").Async().Build();

			RescanCardTimeout =
				m_ValueEditorFactory.Create(m_Trade.RescanCardTimeout,
					param => m_Trade.SetRescanCardTimeout(param),
					"Trade_RescanCardTimeout").Async().Build();

			MaxBasketsOnPump =
				m_ValueEditorFactory.Create(m_Trade.MaxBasketsOnPump,
					param => m_Trade.SetMaxBasketsOnPump(param),
					"Trade_MaxBasketsOnPump").Async().Build();

			IsSendRealPricesToPumps =
				m_ValueEditorFactory.Create(m_Trade.IsSendRealPricesToPumps,
					param => m_Trade.SetIsSendRealPricesToPumps(param),
					"Trade_SetIsSendRealPricesToPumps").Async().Build();

			IsProhibitChequeBeforePumpFueling =
				m_ValueEditorFactory.Create(m_Trade.IsProhibitChequeBeforePumpFueling,
					param => m_Trade.SetIsProhibitChequeBeforePumpFueling(param),
					"Trade_SetIsProhibitChequeBeforePumpFueling").Async().Build();

			ReturnChequeScreenHint =
				m_ValueEditorFactory.Create(m_Trade.ReturnChequeScreenHint,
					param => m_Trade.SetReturnChequeScreenHint(param),
					"Trade_SetReturnChequeScreenHint").Async().Build();

			FreeReturnChequeScreenHint =
				m_ValueEditorFactory.Create(m_Trade.FreeReturnChequeScreenHint,
					param => m_Trade.SetFreeReturnChequeScreenHint(param),
					"Trade_SetFreeReturnChequeScreenHint").Async().Build();

			ReturnFindChequeScreenHint =
				m_ValueEditorFactory.Create(m_Trade.ReturnFindChequeScreenHint,
					param => m_Trade.SetReturnFindChequeScreenHint(param),
					"Trade_SetReturnFindChequeScreenHint").Async().Build();

			LocalProcessingUpdateFolder =
			m_ValueEditorFactory.Create(m_Trade.LocalProcessingUpdateFolder,
			param => m_Trade.SetLocalProcessingUpdateFolder(param),
				"Trade_SetLocalProcessingUpdateFolder").Async().Build();

			// The assignment expression passes the new command to RegisterDisposable, so the
			// property and the disposal list hold the same instance. Navigation receives m_Trade
			// at execution time.
			RegisterDisposable(
				OpenPumtTestChequeTemplate =
					GkCommandFactory.CreateCommand(() => GasKitNavigation.Window.Cfg.PumpTestChequeTemplate(m_Trade),
						"OpenPumtTestChequeTemplate").Build());

			// The selection list offers the trade's appropriate order sum modes and starts at the
			// current mode. It uses each mode itself as its key, and selecting a mode calls
			// SetOrderSumMode.
			OrderSumModes =
				m_AsyncItemsCollectionViewFactory.Create(m_Trade.AppropriateOrderSumModes, m_Trade.OrderSumMode, SumMode => SumMode,
					SumMode => m_Trade.SetOrderSumMode(SumMode), "Trade_SetOrderSumMode")
					.Async().Build();

			// The marked goods price policy uses the same pattern: the allowed kinds, the current
			// policy, an identity key and the trade's setter.
			MarkedGoodsPricePolicyKinds =
				m_AsyncItemsCollectionViewFactory.Create(m_Trade.AppropriateMarkedGoodsPricePolicyKinds, m_Trade.MarkedGoodsPricePolicy
					, MarkedGoodsPricePolicy => MarkedGoodsPricePolicy, MarkedGoodsPricePolicy => m_Trade.SetMarkedGoodsPricePolicy(MarkedGoodsPricePolicy)
					, "Trade_SetMarkedGoodsPricePolicy")
					.Async().Build();

			// The pay mode list needs the trade assigned, so it comes after m_Trade is set. It is
			// built through a mapping, unlike the other lists, because the trade stores pay mode
			// ids, not pay mode objects.
			InitRobotAutoStartDefaultPayModes(m_AsyncItemsCollectionViewFactory);

			// From here the setters are passed as method groups rather than lambdas. Both forms
			// call the same trade method with the edited value.
			LocalProcessingUpdateFolder =
		m_ValueEditorFactory.Create(m_Trade.LocalProcessingUpdateFolder,
			m_Trade.SetLocalProcessingUpdateFolder,
				"Trade_SetLocalProcessingUpdateFolder").Async().Build();

			IsAutoXml =
				m_ValueEditorFactory.Create(m_Trade.IsAutoXml,
					m_Trade.SetIsAutoXml,
					"Trade_SetIsAutoXml").Async().Build();

			AutoXmlFolder =
				m_ValueEditorFactory.Create(m_Trade.AutoXmlFolder,
					m_Trade.SetAutoXmlFolder,
					"Trade_SetAutoXmlFolder").Async().Build();

			IsAdvancedAutoXml =
				m_ValueEditorFactory.Create(m_Trade.IsAdvancedAutoXml,
					m_Trade.SetIsAdvancedAutoXml,
					"Trade_SetIsAdvancedAutoXml").Async().Build();

			// These auto-properties were assigned without notification, and the view may already
			// be bound. Raising the events makes bindings re-read them.
			RaisePropertyChanged("IsAutoXml");
			RaisePropertyChanged("AutoXmlFolder");
			RaisePropertyChanged("IsAdvancedAutoXml");

			// The auto shift change editors follow the same create-then-notify order as the auto
			// XML block above.
			AutoShiftChangeTime =
				m_ValueEditorFactory.Create(m_Trade.AutoShiftChangeTime,
					m_Trade.SetAutoShiftChangeTime,
					"Trade_SetAutoSiftCloseTime").Async().Build();

			IsAutoShiftChange =
				m_ValueEditorFactory.Create(m_Trade.IsAutoShiftChange,
					m_Trade.SetIsAutoShiftChange,
					"Trade_SetIsAutoShiftChange").Async().Build();

			RaisePropertyChanged("AutoShiftChangeTime");
			RaisePropertyChanged("IsAutoShiftChange");

			IsShiftTimeLimit =
				m_ValueEditorFactory.Create(m_Trade.IsShiftTimeLimit,
					m_Trade.SetIsShiftTimeLimit,
					"Trade_SetIsShiftTimeLimit").Async().Build();

			IsFrAutoCloseShift =
				m_ValueEditorFactory.Create(m_Trade.IsFrAutoCloseShift,
					m_Trade.SetIsFrAutoCloseShift,
					"Set_IsFrAutoCloseShift").Async().Build();

			IsBctAutoCloseShift =
				m_ValueEditorFactory.Create(m_Trade.IsBctAutoCloseShift,
					m_Trade.SetIsBctAutoCloseShift,
					"Set_IsBctAutoCloseShift").Async().Build();

			IsForceCloseBasketsWhenShiftClose =
				m_ValueEditorFactory.Create(m_Trade.IsForceCloseBasketsWhenShiftClose,
					m_Trade.SetIsForceCloseBasketsWhenShiftClose,
					"Set_IsForceCloseBasketsWhenShiftClose").Async().Build();

			// The notifications cover every auto-property assigned in this method, including
			// LocalProcessingUpdateFolder and the command.
			RaisePropertyChanged("IsShiftTimeLimit");
			RaisePropertyChanged("IsFrAutoCloseShift");
			RaisePropertyChanged("IsBctAutoCloseShift");
			RaisePropertyChanged("IsForceCloseBasketsWhenShiftClose");
			RaisePropertyChanged("LocalProcessingUpdateFolder");
			RaisePropertyChanged("OpenPumtTestChequeTemplate");

			// Each tab's helper gets a log named after its tab through DuplicateAdd. It is
			// registered for disposal before values are added to it.
			m_SalesTabValidation =
				RegisterDisposable(new ValidationResultsHelper(m_Log.DuplicateAdd("SalesTabValidation")));
			// The sales tab tracks the order sum mode, rounding, goods rest and fraction flags,
			// the pump price flags, the timeouts and limits, and the update folder. The underlying
			// trade values are passed here, not the editors built above.
			m_SalesTabValidation.Add(m_Trade.OrderSumMode, m_Trade.RoundUpDelta,
				m_Trade.IsIgnoreGoodsZeroRest, m_Trade.IsGoodsAmountFractional,
				m_Trade.IsSendRealPricesToPumps,
				m_Trade.IsProhibitChequeBeforePumpFueling,
				m_Trade.RescanCardTimeout, m_Trade.MaxBasketsOnPump, m_Trade.LocalProcessingUpdateFolder);

			m_HintsTabValidation =
				RegisterDisposable(new ValidationResultsHelper(m_Log.DuplicateAdd("HintsTabValidation")));
			m_HintsTabValidation.Add(m_Trade.ReturnFindChequeScreenHint, m_Trade.FreeReturnChequeScreenHint,
				m_Trade.ReturnChequeScreenHint);

			// The auto XML values are grouped with the shift change tab. Their validation results
			// therefore count toward that tab.
			m_AutoShiftChangeTabValidation =
				RegisterDisposable(new ValidationResultsHelper(m_Log.DuplicateAdd("AutoShiftChangeTabValidation")));
			m_AutoShiftChangeTabValidation.Add(m_Trade.IsShiftTimeLimit, m_Trade.IsFrAutoCloseShift,
				m_Trade.IsBctAutoCloseShift,
				m_Trade.IsForceCloseBasketsWhenShiftClose, m_Trade.IsAutoShiftChange, m_Trade.AutoShiftChangeTime,
				m_Trade.IsAutoXml, m_Trade.AutoXmlFolder, m_Trade.IsAdvancedAutoXml);

			m_RobotAutoStartTabValidation =
				RegisterDisposable(new ValidationResultsHelper(m_Log.DuplicateAdd("RobotAutoStartTabValidation")));
			// The robot auto start tab tracks the trade's stored default pay mode, not the mapped
			// pay mode list.
			m_RobotAutoStartTabValidation.Add(m_Trade.RobotAutoStartDefaultPayMode, m_Trade.RobotAutoStartFinalSumFromTRK
				, m_Trade.RobotAutoStartUnoperatedBaskets);

			// All four helpers go to the base class in one call, after each has received its
			// values.
			InitTabsValidation(m_SalesTabValidation, m_HintsTabValidation, m_AutoShiftChangeTabValidation,
				m_RobotAutoStartTabValidation);
			return;
		}

		/// <summary>
		/// Builds the robot auto start pay mode list from pay modes known to the pay mode
		/// configurator. It requires m_Trade to be set already.
		/// </summary>
		private void InitRobotAutoStartDefaultPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Any mapping from an earlier call is released before a new one replaces the field.
			// This stops a stale mapping from staying registered.
			DestroyDisposable(m_AppropriatePayModes);

			// Pairs configurator pay modes with the trade's allowed ids using the predicate
			// PayMode.Id == Id. The resulting Items feed the list below.
			m_AppropriatePayModes = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
				m_PayModeConfigurator.Items, m_Trade.AppropriateRobotAutoStartDefaultPayModes,
				(PayMode, Id) => PayMode.Id == Id);

			// Registering the mapping ties its lifetime to the view model. The next call's
			// DestroyDisposable can then release it.
			RegisterDisposable(m_AppropriatePayModes);

			// The view shows mapped pay modes but works in ids. The key selector PayMode.Id
			// converts the chosen item to the id passed to SetRobotAutoStartDefaultPayMode. It
			// also matches the current RobotAutoStartDefaultPayMode value to an item.
			RobotAutoStartDefaultPayModes =
				AsyncItemsCollectionViewFactory.Create(m_AppropriatePayModes.Items, m_Trade.RobotAutoStartDefaultPayMode,
					PayMode => PayMode.Id, m_Trade.SetRobotAutoStartDefaultPayMode, "Trade_SetRobotAutoStartDefaultPayMode")
					.Async().Build();
			return;
		}

		#endregion methods
	}
}
