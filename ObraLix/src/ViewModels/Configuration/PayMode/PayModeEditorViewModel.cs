/*
 * Backs the pay-mode editor screen. Each setting of the edited IPayMode gets an asynchronously
 * checked value editor or item list, and each of those writes back through the model's matching
 * Set method. Commands check the device, add or remove card number masks and open cheque
 * templates. Validation is grouped into common, advanced and discount tab helpers that are handed
 * to the base class. The validators supplied by the current plugin Params and by the discount
 * configuration's Params are swapped in and out of those helpers whenever those values change, and
 * subscriptions made in the constructor are undone in OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.PayMode;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Common;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.PayMode
{
	/// <summary>
	/// Edits the single pay mode taken from ConfiguratorItemScreen.ConfiguratorItem.
	/// RegisterCommand, RegisterDisposable, InitTabsValidation and Depends come from the base
	/// class.
	/// </summary>
	public class PayModeEditorViewModel :
		CheckableConfiguratorViewModelBase<IPayMode, CPayMode>
	{
		/// <summary>
		/// Result codes returned by the can-execute and execute handlers below. ResOk lets a
		/// command run; the other three refuse it or report why it cannot run.
		/// </summary>
		private static readonly Result ResOk           = (Result)(ResCode)1661009921;
		private static readonly Result ResNotAvailable = (Result)unchecked((ResCode)(-469696508));
		private static readonly Result ResForbidden    = (Result)unchecked((ResCode)(-469630962));
		private static readonly Result ResBusy         = (Result)unchecked((ResCode)(-486473724));

		/// <summary>
		/// The edited model. Every editor, list and command in this class reads from it and writes
		/// to it.
		/// </summary>
		private readonly IPayMode                    m_PayMode;
		/// <summary>
		/// Validators last taken from Params for the advanced tab, kept so that exactly this set
		/// can be removed when Params changes.
		/// </summary>
		private IEnumerable<IValidatable>            m_OldParamsValidators;
		/// <summary>
		/// Validators last taken from Params for the common (general) tab, removed and replaced
		/// together with m_OldParamsValidators.
		/// </summary>
		private IEnumerable<IValidatable>            m_OldParamsForCommonTabValidators;
		/// <summary>
		/// Validators last taken from the discount Params, kept so that exactly this set can be
		/// removed from the discount tab before a new set is added.
		/// </summary>
		private IEnumerable<IValidatable>            m_OldDiscountParamsValidators;
		/// <summary>
		/// Projects each activation card number mask to its Mask validatable, so that mask
		/// validation feeds the advanced tab.
		/// </summary>
		private readonly ObservableCollectionMapper<IValidatable, IActivationCardNumberMask> m_CardMaskMapper;
		private readonly IValidationResultsHelper    m_AdvancedTab;
		private readonly IDiscountCfgConfigurator    m_DiscountCfgConfigurator;
		private readonly IValidationResultsHelper    m_DiscountTab;
		private readonly IValidationResultsHelper    m_CommonTab;
		private readonly ILog                        m_Log;
		/// <summary>
		/// The current discount configuration, replaced through the DiscountCfg setter whenever the
		/// mapper in InitDiscountCfg reports a new item.
		/// </summary>
		private IDiscountCfg                         m_DiscountCfg;
		/// <summary>
		/// The discount Params object whose Updated event is currently subscribed, kept so that it
		/// can be unsubscribed when DiscountParams changes or the screen closes.
		/// </summary>
		private Models.Configuration.DiscountCfg.Params.IParams m_OldDiscountParams;

		public PayModeEditorViewModel(
			IPayModeScreen                   PayModeScreen,
			IGasKitNavigation                GasKitNavigation,
			IValueEditorFactory              ValueEditorFactory,
			IItemsCollectionViewFactory      AsyncItemsCollectionViewFactory,
			IGkCommandFactory                GkCommandFactory,
			IDispatcherService               DispatcherService,
			ILocalizedMessageService         LocalizedMessageService,
			IDiscountCfgConfigurator         DiscountCfgConfigurator,
			ILog                             Log)
			:
			base(
				PayModeScreen,
				GasKitNavigation,
				LocalizedMessageService,
				GkCommandFactory)
		{
			// PayModeScreen, GasKitNavigation, LocalizedMessageService and GkCommandFactory go
			// straight to the base constructor and are not checked here.
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("DiscountCfgConfigurator", DiscountCfgConfigurator);
			Argument.IsNotNull("Log", Log);

			m_PayMode                           = ConfiguratorItemScreen.ConfiguratorItem;
			m_DiscountCfgConfigurator           = DiscountCfgConfigurator;

			m_Log                               = CreateLog(Log);

			Id                                  = m_PayMode.Id;
			// Each editor starts from the model's current value and, on edit, calls the model
			// setter under the given name, with the CheckAsync mode requested from the builder.
			Num                                 =
				ValueEditorFactory
				.Create(
					m_PayMode.Num,
					param => m_PayMode.SetNum(param),
					"PayMode_SetNum")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			DisplayName                         =
				ValueEditorFactory
				.Create(
					m_PayMode.DisplayName,
					param => m_PayMode.SetDisplayName(param),
					"PayMode_SetDisplayName")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			CustomerMessageText                 =
				ValueEditorFactory
				.Create(
					m_PayMode.CustomerMessageText,
					param => m_PayMode.SetCustomerMessageText(param),
					"PayMode_SetCustomerMessageText")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			IsDropCents                         =
				ValueEditorFactory
				.Create(
					m_PayMode.IsDropCents,
					param => m_PayMode.SetIsDropCents(param),
					"PayMode_SetIsDropCents")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			IsGoodsAllowed                      =
				ValueEditorFactory
				.Create(
					m_PayMode.IsGoodsAllowed,
					param => m_PayMode.SetIsGoodsAllowed(param),
					"PayMode_SetIsGoodsAllowed")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			IsFuelAllowed                       =
				ValueEditorFactory
				.Create(
					m_PayMode.IsFuelAllowed,
					param => m_PayMode.SetIsFuelAllowed(param),
					"PayMode_SetIsFuelAllowed")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			PricePayModeId                      =
				ValueEditorFactory
				.Create(
					m_PayMode.PricePayModeId,
					param => m_PayMode.SetPricePayModeId(param),
					"PayMode_SetPricePayModeId")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			CardActivationPriority              =
				ValueEditorFactory
				.Create(
					m_PayMode.CardActivationPriority,
					param => m_PayMode.SetCardActivationPriority(param),
					"PayMode_SetCardActivationPriority")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			// Item lists pair a collection of possible values with the model's current value. The
			// identity selector means the chosen item itself is the value written back.
			PriceSources                        =
				AsyncItemsCollectionViewFactory
				.Create(
					m_PayMode.PossiblePriceSources,
					m_PayMode.PriceSource,
					Type => Type,
					param => m_PayMode.SetPriceSource(param),
					"PayMode_SetPriceSource")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			DefaultPayKinds                     =
				AsyncItemsCollectionViewFactory
				.Create(
					m_PayMode.PossiblePayKinds,
					m_PayMode.DefaultPayKind,
					Kind => Kind,
					param => m_PayMode.SetDefaultPayKind(param),
					"PayMode_SetDefaultPayKind")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			DefaultChequeKinds                  =
				AsyncItemsCollectionViewFactory
				.Create(
					m_PayMode.PossibleChequeKinds,
					m_PayMode.DefaultChequeKind,
					Kind => Kind,
					param => m_PayMode.SetDefaultChequeKind(param),
					"PayMode_SetDefaultChequeKind")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			FuelStornoKinds                     =
				AsyncItemsCollectionViewFactory
				.Create(
					m_PayMode.PossibleFuelStornoKinds,
					m_PayMode.FuelStornoKind,
					Kind => Kind,
					param => m_PayMode.SetFuelStornoKind(param),
					"PayMode_SetFuelStornoKind")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			FuelOrderBySumEnable                =
				AsyncItemsCollectionViewFactory
				.Create(
					m_PayMode.PossibleFuelOrderBySumEnableValues,
					m_PayMode.FuelOrderBySumEnable,
					Kind => Kind,
					param => m_PayMode.SetFuelOrderBySumEnable(param),
					"PayMode_SetFuelOrderBySumEnable")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
			// Commands are created before Params.ValueChanged is subscribed, because
			// ParamsOnValueChanged calls UpdateCheckParamsCanExecute, which uses CheckParams.
			InitCommands(GkCommandFactory);

			// At this point m_DiscountTab is still null, so a DiscountCfg assignment from the
			// mapper skips the DiscountParams rewiring in the setter; the subscription is made
			// further down instead. The code below dereferences m_DiscountCfg, so it has to be
			// assigned by then.
			InitDiscountCfg();

			Params.ValueChanged += ParamsOnValueChanged;

			// Cheque validation follows the template source and source pay mode of both the
			// non-fiscal template and the receipt template.
			ChequeValidationHelper = new ValidationResultsHelper(
				m_Log.DuplicateAdd("ChequeValidationHelper"),
				m_PayMode.NonFiscalTemplate.Source,
				m_PayMode.NonFiscalTemplate.SourcePayMode,
				m_PayMode.ReceiptTemplate.Source,
				m_PayMode.ReceiptTemplate.SourcePayMode);
			RegisterDisposable(ChequeValidationHelper);

			// This helper registers ActivationKind together with Rs_AddCardNotSupported, whereas
			// the list helper below registers the same value but ignores that result.
			CardMaskValidationHelper = new ValidationResultsHelper(
				m_Log.DuplicateAdd("CardMaskValidationHelper"));
			CardMaskValidationHelper.Add(
				m_PayMode.ActivationKind,
				GkResults.Rs_AddCardNotSupported);
			
			CardMaskValidationListHelper = new ValidationResultsHelper(
				m_Log.DuplicateAdd("CardMaskValidationListHelper"));
			CardMaskValidationListHelper.Add(
				m_PayMode.ActivationKind);
			CardMaskValidationListHelper.AddIgnoredResult(
				GkResults.Rs_AddCardNotSupported);
			
			RegisterDisposable(CardMaskValidationHelper);
			RegisterDisposable(CardMaskValidationListHelper);

			// The mapper is assigned inside RegisterDisposable, so it is disposed together with
			// this view model.
			RegisterDisposable(
				m_CardMaskMapper = new ObservableCollectionMapper<IValidatable, IActivationCardNumberMask>(
					m_PayMode.ActivationCardNumberMasks, 
					Item => Item.Mask, 
					null));
			
			// The advanced tab covers ActivationKind plus every mapped card mask; plugin
			// validators are added to it further down.
			m_AdvancedTab = new ValidationResultsHelper(
				m_Log.DuplicateAdd("AdvancedTab"),
				m_PayMode.ActivationKind);
			m_AdvancedTab.Add(m_CardMaskMapper);

			m_DiscountTab = new ValidationResultsHelper(
				m_Log.DuplicateAdd("DiscountTab"),
				m_DiscountCfg.Type);
			// Subscribing to Updated makes the discount validators rebuild when the Params object
			// changes internally, not only when the value is replaced.
			m_OldDiscountParams = DiscountParams.GetVal();

			if (m_OldDiscountParams != null)
			{
				m_OldDiscountParams.Updated += OldDiscountParamsOnUpdated;
			}

			// Subscribed here, once m_DiscountTab exists. From now on the DiscountCfg setter moves
			// this subscription to each new configuration's Params.
			DiscountParams.ValueChanged += DiscountParamsOnValueChanged;

			if (DiscountParams.GetVal() != null)
			{
				m_OldDiscountParamsValidators = DiscountParams.GetVal().GetValidators();
				if (m_OldDiscountParamsValidators != null)
					m_DiscountTab.AddEnumerable(m_OldDiscountParamsValidators);
			}

			// The common tab covers the basic pay-mode fields; the plugin's general-tab validators
			// are added to it further down.
			m_CommonTab = new ValidationResultsHelper(
				m_Log.DuplicateAdd("CommonTab"),
				m_PayMode.Num,
				m_PayMode.DisplayName,
				m_PayMode.PayModePlugin,
				m_PayMode.IsFuelAllowed,
				m_PayMode.IsGoodsAllowed,
				m_PayMode.PriceSource,
				m_PayMode.DefaultPayKind,
				m_PayMode.DefaultChequeKind,
				m_PayMode.FuelStornoKind);
			// The pay mode itself is registered with Rs_PayMode_Not_Selected in both the common
			// tab and the tab-control helper below.
			m_CommonTab.Add(m_PayMode, GkResults.Rs_PayMode_Not_Selected);

			// The tab-control helper is kept apart from the three tab helpers, exposed to the view
			// and registered for disposal.
			var commonTabControlHelper = new ValidationResultsHelper(
				m_Log.DuplicateAdd("GncTabControl"));
			GncTabControlValidationHelper = commonTabControlHelper;
			RegisterDisposable(commonTabControlHelper);

			GncTabControlValidationHelper.Add(m_PayMode, GkResults.Rs_PayMode_Not_Selected);

			// Установка валидаторов в зависимости от выбранного Плагина ОПУ

			if (Params.GetVal() != null)
			{
				// Seeds validators from the initial plugin Params: GetValidators feeds the
				// advanced tab and GetValidatorsForGeneralTab feeds the common tab.
				// ParamsOnValueChanged repeats this swap on every change.
				m_OldParamsValidators = Params.GetVal().GetValidators();
				m_OldParamsForCommonTabValidators = Params.GetVal().GetValidatorsForGeneralTab();
				if (m_OldParamsValidators != null)
					m_AdvancedTab.AddEnumerable(m_OldParamsValidators);
				if (m_OldParamsForCommonTabValidators != null)
					m_CommonTab.AddEnumerable(m_OldParamsForCommonTabValidators);
			}

			// All three tab helpers are fully populated before they are handed to the base class.
			InitTabsValidation(m_CommonTab, m_AdvancedTab, m_DiscountTab);

			// The item lists are built last. InitPayModes reads the configurator's items through
			// ConfiguratorItemScreen.
			InitPayModes(AsyncItemsCollectionViewFactory);
			InitPayModeTypes(AsyncItemsCollectionViewFactory);
			InitActivationKinds(AsyncItemsCollectionViewFactory);
		}

		public IValidationResultsHelper ChequeValidationHelper { get; private set; }

		public IValidationResultsHelper CardMaskValidationHelper { get; private set; }

		public IValidationResultsHelper CardMaskValidationListHelper { get; private set; }

		public IValidationResultsHelper GncTabControlValidationHelper { get; private set; }

		public Id<CPayMode> Id { get; private set; }

		public IValueEditor<Num<CPayMode>> Num { get; private set; }

		public IValueEditor<string> DisplayName { get; private set; }

		public IValueEditor<string> CustomerMessageText { get; private set; }

		public IValueEditor<bool?> IsGoodsAllowed { get; private set; }

		public IValueEditor<bool?> IsFuelAllowed { get; private set; }

		public IValueEditor<bool?> IsDropCents { get; private set; }

		public IValueEditor<Id<CPayMode>> PricePayModeId { get; private set; }

		public IValueEditor<uint?> CardActivationPriority { get; private set; }

		public IItemsCollectionView<TPayModePriceSource?> PriceSources { get; private set; }

		public IItemsCollectionView<TPayKind?> DefaultPayKinds { get; private set; }

		public IItemsCollectionView<TChequeKind?> DefaultChequeKinds { get; private set; }

		public IItemsCollectionView<TStornoKind?> FuelStornoKinds { get; private set; }

		public IItemsCollectionView<TFuelOrderBySumEnable?> FuelOrderBySumEnable { get; private set; }

		public IItemsCollectionView<IPayMode> PayModes { get; private set; }

		public IItemsCollectionView<TPayModeTypes?> PayModeTypes { get; private set; }

		public IItemsCollectionView<TActivationKinds?> ActivationKinds { get; private set; }

		/// <summary>
		/// Plugin-specific parameters. A new value here swaps both validator sets and re-evaluates
		/// CheckParams in ParamsOnValueChanged.
		/// </summary>
		public IValue<IParams> Params
		{
			get { return m_PayMode.Params; }
		}

		public IValue<TPayModeCheckTypes?> CheckType
		{
			get { return m_PayMode.CheckType; }
		}

		public IValue<bool?> IsCheckRunning
		{
			get { return m_PayMode.IsCheckRunning; }
		}

		/// <summary>
		/// The model's own mask collection, which the RemoveCard index refers to.
		/// </summary>
		public ObservableCollection<IActivationCardNumberMask> Cards
		{
			get
			{
				return m_PayMode.ActivationCardNumberMasks;
			}
		}

		public IValue<bool> CanEditActivationCardNumberMasks
		{
			get
			{
				return m_PayMode.CanEditActivationCardNumberMasks;
			}
		}

		public IValue<bool> CanEditDiscounts
		{
			get
			{
				return m_PayMode.CanEditDiscounts;
			}
		}

		/// <summary>
		/// Resolves through m_DiscountCfg, so after DiscountCfg changes, this same property returns
		/// the new configuration's Params value.
		/// </summary>
		public IValue<Models.Configuration.DiscountCfg.Params.IParams> DiscountParams => m_DiscountCfg.Params;

		public IDiscountCfg DiscountCfg
		{
			get
			{
				return m_DiscountCfg;
			}

			// Because DiscountParams resolves through m_DiscountCfg, the old subscription must be
			// removed before the field is replaced.
			private set
			{
				// Same configuration: there is nothing to rewire and no change notification is
				// raised.
				if (Equals(value, m_DiscountCfg))
					return;

				// While m_DiscountTab is null during construction, both the unsubscribe and the
				// resubscribe are skipped and only the field changes.
				if (m_DiscountTab != null)
					DiscountParams.ValueChanged -= DiscountParamsOnValueChanged;

				m_DiscountCfg = value;

				if (m_DiscountTab != null)
				{
					DiscountParams.ValueChanged += DiscountParamsOnValueChanged;
					// Calling the handler by hand moves the Updated subscription and rebuilds the
					// discount validators for the new configuration's Params straight away.
					DiscountParamsOnValueChanged(this, EventArgs.Empty);
				}

				RaisePropertyChanged("DiscountCfg");
			}
		}

		/// <summary>
		/// Argument for RemoveCard: the pay mode plus the mask index taken from the command's uint
		/// parameter.
		/// </summary>
		private struct RemoveCardCommandData
		{
			public IPayMode PayMode { get; private set; }

			public uint Index { get; private set; }

			public RemoveCardCommandData(
				IPayMode PayMode,
				uint     Index)
				: this()
			{
				this.PayMode = PayMode;
				this.Index   = Index;
			}
		}

		/// <summary>
		/// Argument for the parameterless commands, built from m_PayMode each time a command is
		/// invoked.
		/// </summary>
		private struct PayModeData
		{
			public IPayMode PayMode { get; private set; }

			public PayModeData(
				IPayMode PayMode)
				: this()
			{
				this.PayMode     = PayMode;
			}
		}

		private void InitCommands(IGkCommandFactory GkCommandFactory)
		{
			// A refusal from OnCheckParamsCanExecute is passed to
			// OnForbiddenCommandExecuteWithParam under Configurator_CheckDevice, and the status
			// maps each Result to a blocking message.
			RegisterCommand(
				CheckParams = GkCommandFactory.CreateAsyncCommand(
					() => new PayModeData(m_PayMode),
					OnCheckParamsExecute,
					"CheckParams")
					.CanExecute(
						OnCheckParamsCanExecute,
						(Param, Res) => OnForbiddenCommandExecuteWithParam(
							Param,
							Res,
							GkEvents.Configurator_CheckDevice)
							)
					.WithStatus((Result Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_CheckDevice, Result))
					.Build());

			// Запрещаем выполнение CheckParams, если этого нельзя сделать.
			UpdateCheckParamsCanExecute();

			// Can-execute is re-evaluated whenever CanEditActivationCardNumberMasks changes.
			RegisterCommand(
				AddCard = GkCommandFactory.CreateAsyncCommand(
					() => new PayModeData(m_PayMode),
					OnAddCardExecute,
					"AddCard")
					.CanExecute(
						OnAddCardCanExecute,
						(Param, Res) => OnForbiddenCommandExecuteWithParam(Param,
					           Res,
					           GkEvents.Paymode_AddCard),
						Depends()
							.On(m_PayMode.CanEditActivationCardNumberMasks))
					.WithStatus((Result Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Paymode_AddCard, Result))
					.Build() );
			// The uint command parameter is the index of the mask to remove; it is packed with the
			// pay mode into RemoveCardCommandData.
			RegisterCommand(
				RemoveCard = GkCommandFactory.CreateAsyncCommand(
					(uint I) => new RemoveCardCommandData(m_PayMode, I),
					OnRemoveCardExecute,
					"RemoveCard")
					.CanExecute(
						OnRemoveCardCanExecute,
						(Param, Res) => OnForbiddenCommandExecuteWithParam(
							Param,
							Res,
							GkEvents.Paymode_RemoveCard),
						Depends()
							.On(m_PayMode.CanEditActivationCardNumberMasks))
					.WithStatus((Result Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Paymode_RemoveCard, Result))
					.Build());

			// A synchronous command with no can-execute check; its Result is reported under
			// Navigation_Open.
			RegisterCommand(
				EditChequeTemplates = GkCommandFactory
					.CreateCommand(
						OnEditChequeTemplatesExecute,
						"EditChequeTemplates")
					.WithStatus((Result Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
					.Build());
		}

		public ICommand CheckParams
		{
			get;
			private set;
		}

		public ICommand AddCard
		{
			get;
			private set;
		}

		public ICommand<uint> RemoveCard
		{
			get;
			private set;
		}

		public ICommand EditChequeTemplates
		{
			get;
			private set;
		}

		/// <summary>
		/// Undoes the constructor's subscriptions before the base class closes, including the
		/// Updated handler on whichever discount Params object is current.
		/// </summary>
		protected override void OnClosed(bool? Result)
		{
			Params.ValueChanged -= ParamsOnValueChanged;
			DiscountParams.ValueChanged -= DiscountParamsOnValueChanged;

			if (m_OldDiscountParams != null)
			{
				m_OldDiscountParams.Updated -= OldDiscountParamsOnUpdated;
			}

			base.OnClosed(Result);
		}

		/// <summary>
		/// Fires when the current discount Params object changes internally; the validator set is
		/// rebuilt without moving any subscription.
		/// </summary>
		private void OldDiscountParamsOnUpdated(
			object      Sender,
			EventArgs   Args)
		{
			UpdateDiscountParamsValidators();
		}

		/// <summary>
		/// Moves the Updated subscription from the previous discount Params object to the current
		/// one and then rebuilds the validators. A null on either side skips that half of the move.
		/// </summary>
		private void DiscountParamsOnValueChanged(
			object      Sender,
			EventArgs   Args)
		{
			var OldParams = m_OldDiscountParams;

			if (OldParams != null)
			{
				OldParams.Updated -= OldDiscountParamsOnUpdated;
			}

			m_OldDiscountParams = DiscountParams.GetVal();

			if (m_OldDiscountParams != null)
			{
				m_OldDiscountParams.Updated += OldDiscountParamsOnUpdated;
			}

			UpdateDiscountParamsValidators();
		}

		/// <summary>
		/// Removes exactly the set added last time, then asks the current Params for a fresh set.
		/// When Params or its validator set is null, the discount tab keeps no Params validators
		/// and the field stays null.
		/// </summary>
		private void UpdateDiscountParamsValidators()
		{
			if (m_OldDiscountParamsValidators != null)
				m_DiscountTab.RemoveEnumerable(m_OldDiscountParamsValidators);
			m_OldDiscountParamsValidators = null;

			var Params = DiscountParams.GetVal();

			if (Params != null)
			{
				m_OldDiscountParamsValidators = Params.GetValidators();

				if (m_OldDiscountParamsValidators != null)
					m_DiscountTab.AddEnumerable(m_OldDiscountParamsValidators);
			}
		}

		private void InitDiscountCfg()
		{
			// Maps the pay mode's DiscountId to an item of the discount configurator, with
			// NullDiscountCfg.Instance passed as the default. Every mapped result goes through the
			// DiscountCfg setter, and the mapper is disposed with the view model.
			RegisterDisposable(
				new ItemsCollectionBasedItemMapper<IDiscountCfg, CDiscount>(
					m_PayMode.DiscountId,
					NullDiscountCfg.Instance,
					CurrentDiscountCfg =>
						{
							DiscountCfg = CurrentDiscountCfg;
						},
					m_DiscountCfgConfigurator));
		}

		/// <summary>
		/// Runs when the pay mode's Params value is replaced, for example after another plugin is
		/// selected.
		/// </summary>
		private void ParamsOnValueChanged(
			object      Sender,
			EventArgs   EventArgs)
		{
			// This runs first so that the CheckParams dependency tracks CanRunCheckParams on the
			// new Params object rather than the old one.
			UpdateCheckParamsCanExecute();

			if (m_OldParamsValidators != null)
				m_AdvancedTab.RemoveEnumerable(m_OldParamsValidators);

			if (m_OldParamsForCommonTabValidators != null)
				m_CommonTab.RemoveEnumerable(m_OldParamsForCommonTabValidators);

			var CurrentParams = Params.GetVal();

			// A null Params leaves both fields null, so neither tab gets plugin validators until a
			// non-null value arrives.
			m_OldParamsValidators = CurrentParams != null ? CurrentParams.GetValidators() : null;
			m_OldParamsForCommonTabValidators = CurrentParams != null ? CurrentParams.GetValidatorsForGeneralTab() : null;

			if (m_OldParamsValidators != null)
				m_AdvancedTab.AddEnumerable(m_OldParamsValidators);
			if (m_OldParamsForCommonTabValidators != null)
				m_CommonTab.AddEnumerable(m_OldParamsForCommonTabValidators);
		}

		private void InitPayModeTypes(
			IItemsCollectionViewFactory   AsyncItemsCollectionViewFactory)
		{
			// Lists the plugins from AppropriatePayModePlugins; a selection is written through
			// SetPayModePlugin.
			PayModeTypes = AsyncItemsCollectionViewFactory.Create(
				m_PayMode.AppropriatePayModePlugins,
				m_PayMode.PayModePlugin,
				Item => Item,
				param => m_PayMode.SetPayModePlugin(param),
				"PayMode_SetPayModePlugin")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
		}

		private void InitPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Keeps only the configurator items whose Id is in PossiblePayModes. The list is built
			// once here, in the constructor.
			var PayModes = ConfiguratorItemScreen.Configurator.Items.Where(PayMode => 
				m_PayMode.PossiblePayModes.Contains(PayMode.Id)).ToList();

			// Choosing an entry writes its Id through SetPricePayModeId, the same setter used by
			// the PricePayModeId value editor.
			this.PayModes                       =
				AsyncItemsCollectionViewFactory
				.Create(
					PayModes, 
					m_PayMode.PricePayModeId,
					PayMode => PayMode.Id,
					param => m_PayMode.SetPricePayModeId(param),
					"PayMode_SetPricePayModeId")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
		}

		private void InitActivationKinds(
			IItemsCollectionViewFactory   AsyncItemsCollectionViewFactory)
		{
			// The activation kind items come from EnumItemsListGenerator as nullable values; a
			// selection is written through SetActivationKind.
			var Items = EnumItemsListGenerator.GetNullableItems(new[] { default(TActivationKinds) });
			ActivationKinds =
				AsyncItemsCollectionViewFactory
				.Create(
					Items,
					m_PayMode.ActivationKind,
					Item => Item,
					Param => m_PayMode.SetActivationKind(Param),
					"PayMode_SetActivationKind")
				.Async(EditorAsyncMode.CheckAsync)
				.Build();
		}

		private Result OnAddCardExecute(PayModeData Data)
		{
			// A null pay mode is logged and reported as ResNotAvailable; otherwise the model's own
			// Result is passed through.
			if (null == Data.PayMode)
			{
				CoreCli.Log.Logs.Warning(m_Log, "OnAddCardExecute(): Data.PayMode == null");
				return ResNotAvailable;
			}

			return Data.PayMode.AddCardNumberMask();
		}

		private Result OnAddCardCanExecute(PayModeData Data)
		{
			// Only the edit flag of m_PayMode is consulted; the argument is not read.
			if (!m_PayMode.CanEditActivationCardNumberMasks.Value)
			{
				return ResForbidden;
			}

			return ResOk;
		}

		private Result OnRemoveCardExecute(RemoveCardCommandData Data)
		{
			if (null == Data.PayMode)
			{
				CoreCli.Log.Logs.Warning(m_Log, "OnRemoveCardExecute(): Data.PayMode == null");
				return ResNotAvailable;
			}

			// The index range is not checked here; the model's RemoveCardNumberMask decides the
			// Result.
			return Data.PayMode.RemoveCardNumberMask(Data.Index);
		}

		private Result OnRemoveCardCanExecute(RemoveCardCommandData Arg)
		{
			if (!m_PayMode.CanEditActivationCardNumberMasks.Value)
			{
				return ResForbidden;
			}

			return ResOk;
		}

		// Запрещаем выполнение CheckParams, если этого нельзя сделать.
		private Result OnCheckParamsCanExecute(PayModeData Data)
		{
			// Checks run in order. Missing Params, or a plugin that cannot run the check, gives
			// ResNotAvailable. An unknown running state (null) counts as busy. Otherwise the
			// result is ResOk when no check is running. For example, Params present,
			// CanRunCheckParams true and IsCheckRunning true give ResBusy.
			if (Params.Value == null || false == Params.Value.CanRunCheckParams)
				return ResNotAvailable;

			if (!IsCheckRunning.Value.HasValue)
				return ResBusy;

			return !IsCheckRunning.Value.Value
				? ResOk
				: ResBusy;
		}

		private Result OnCheckParamsExecute(PayModeData Data)
		{
			if (null == Data.PayMode)
			{
				CoreCli.Log.Logs.Warning(m_Log, "OnCheckParamsExecute(): Data.PayMode == null");
				return ResNotAvailable;
			}

			// The device check itself is the model's CheckDeviceState, whose Result feeds the
			// command's status message.
			return Data.PayMode.CheckDeviceState();
		}

		private Result OnEditChequeTemplatesExecute()
		{
			// Opens the cheque template window for this pay mode and returns the navigation Result
			// to the command.
			return GasKitNavigation.Window.Cfg.ChequeTemplate(m_PayMode);
		}

		// Метод, осуществляющий разрешена ли команда CheckParams.
		private void UpdateCheckParamsCanExecute()
		{
			// Without Params, only the Params property is watched. With Params, CanRunCheckParams
			// on that object is watched too, so each replacement of Params needs this call again,
			// which ParamsOnValueChanged makes.
			if (Params.Value == null)
				CheckParams.UpdateCanExecuteDepends(
					Depends()
					.On<PayModeEditorViewModel, IValue<IParams>>(this, x => x.Params));
			else
				CheckParams.UpdateCanExecuteDepends(
					Depends()
						.On<PayModeEditorViewModel, IValue<IParams>>(this, x => x.Params)
						.On<IParams, bool>(Params.Value, x => x.CanRunCheckParams));
		}
	}
}
