/*
 * Drives a free-cheque form for one fiscal registry. The constructor wraps the screen's stored
 * values in editors and selection views, creates the cheque printing processor, and registers
 * commands. PrintCheque is guarded by OnPrintChequeCanExecute and picks the storno or sales async
 * command by the sign of the sum; both commands gather the form into FiscalRegChequeData and hand
 * it to the processor. The processor's finish event sets OperationState, shows any error, and on
 * success stores the printed sum and locks editing. Closing after a successful print clears every
 * input so the next opening starts empty.
 */
using System;
using System.Linq;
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
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.GasKitInfo;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Sys;
using Infralution.Localization.Wpf;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using Catel;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
	// Data context for "Free Cheque".
	public class FiscalRegFreeChequeViewModel : GkViewModelBase
	{
		//~ Static fields/initializers -------------------------------------------------------------------------------------

		public static readonly PropertyData IsPaymodesFocusedProperty = RegisterProperty<FiscalRegFreeChequeViewModel, bool>( model => model.IsPaymodesFocused );
		public static readonly PropertyData IsCardNumberFocusedProperty = RegisterProperty<FiscalRegFreeChequeViewModel, bool>( model => model.IsCardNumberFocused );

		//~ Fields ---------------------------------------------------------------------------------------------------------

		private IFiscalRegChequePrintingProcessor m_FiscalRegChequePrintingProcessor;

		/// <summary>
		/// Source of every stored input value; the editors and selection views created in the
		/// constructor read from it and write back through its setters.
		/// </summary>
		private readonly IFiscalRegFreeChequeScreen m_Screen;

		private IBasketNotificationsHandler         m_BasketNotificationsHandler;
		/// <summary>
		/// Kept as a field, unlike the tax-sections mapper, but both are registered for disposal
		/// with the view model.
		/// </summary>
		private ObservableCollectionMapper<TTaxSystem?, TTaxSystem> m_TaxSystemsMapper;

		/// <summary>
		/// Starts true and becomes false only after a successful print, which also triggers the
		/// input reset in OnClosing.
		/// </summary>
		private readonly EditableValue<bool> m_CanEdit = new EditableValue<bool>();

		private FilteredCollection<IPayMode>     m_QualifiedForFreeChequePayModes;
		/// <summary>
		/// Mirrors FiscalRegistry.CanPrintFreeCheque; it is refreshed by UpdateCanPrintCheque
		/// whenever the tracker below raises.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_CanPrintCheque = new DispatcherEditableValue<bool>();
		private readonly DispatcherEditableValue<FreeChequeKinds> m_ChequeKind  = new DispatcherEditableValue<FreeChequeKinds>();

		/// <summary>
		/// Executing while a print is requested, Failed on any failure, and null after success.
		/// </summary>
		private readonly DispatcherEditableValue<OperationStates?> m_OperationState = new DispatcherEditableValue<OperationStates?>();
		/// <summary>
		/// Holds a copy of the cheque sum taken from the editor when a print succeeds.
		/// </summary>
		private readonly Sum m_LastMoneyOperationSum = new Sum();

		/// <summary>
		/// Listens to the registry's shift-open and can-print values and calls UpdateCanPrintCheque
		/// when they raise.
		/// </summary>
		private readonly IEventsListener m_CanPrintChequeDependenciesTracker;

		private readonly ILog m_Log;

		private readonly IPayModeManager m_PayModeManager;

		private readonly IGasKitNavigation  m_GasKitNavigation;
		private readonly IShowMessageBox m_ShowMessageBox;
		private readonly IGasKitInfo        m_GasKitInfo;

		private readonly IDispatcherService m_DispatcherService;

		//~ Constructors ---------------------------------------------------------------------------------------------------

		public FiscalRegFreeChequeViewModel( IFiscalRegFreeChequeScreen Screen, IPayModeManager PayModeManager,
		                                     ISalesBasketManager SalesBasketManager,
		                                     IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager,
		                                     ISalesDepartmentsManager SalesDepartmentsManager, IMessageService MessageService, IUIEnumLocalizator UiEnumLocalizator,
		                                     IGasKitNavigation GasKitNavigation, IShowMessageBox ShowMessageBox, IBlockingMeasurableEditorFactory MeasurableEditorFactory,
		                                     IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
		                                     IGkCommandFactory GkCommandFactory, IGasKitInfo GasKitInfo, IDispatcherService DispatcherService, IAsyncExecutorFactory ExecutorFactory,
		                                     IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory, ILog Log )
		{
            // The checks fail fast in the constructor. FiscalRegistry is taken from
            // Screen.FiscalReg and used throughout without further null checks, apart from the
            // guard in OnPrintChequeCanExecute.
            Argument.IsNotNull( "Screen", Screen );
            Argument.IsNotNull( "Screen.FiscalReg", Screen.FiscalReg );
            Argument.IsNotNull( "PayModeManager", PayModeManager );
            Argument.IsNotNull( "SalesDepartmentsManager", SalesDepartmentsManager );
            Argument.IsNotNull( "MeasurableEditorFactory", MeasurableEditorFactory );
            Argument.IsNotNull( "BlockingItemsCollectionViewFactory", BlockingItemsCollectionViewFactory );
            Argument.IsNotNull( "GkCommandFactory", GkCommandFactory );
            Argument.IsNotNull( "GasKitInfo", GasKitInfo );
            Argument.IsNotNull( "DispatcherService", DispatcherService );
            Argument.IsNotNull( "ExecutorFactory", ExecutorFactory );
            Argument.IsNotNull( "ShowMessageBox", ShowMessageBox );
            Argument.IsNotNull( "Log", Log );

			// The log is created first because later steps call DuplicateAdd on it, including
			// CreateBasketNotificationsHandler.
			m_Log = CreateLog( Log );

			m_PayModeManager = PayModeManager;
			m_GasKitNavigation = GasKitNavigation;
			m_ShowMessageBox = ShowMessageBox;
			m_DispatcherService = DispatcherService;
			m_GasKitInfo = GasKitInfo;

			m_Screen = Screen;

			FiscalRegistry = Screen.FiscalReg;
			FiscalRegState = new FiscalRegState( FiscalRegistry );

			m_CanEdit.Value = true;

			// The sum editor writes through SetChequeSum rather than straight to the screen, so
			// the cheque kind is refreshed on every edit.
			ChequeSum = MeasurableEditorFactory.Create( Screen.ChequeSum, SetChequeSum, "ChequeSum_SetValue" );

			CardNumber = ValueEditorFactory.Create( Screen.CardNumber, Screen.SetCardNumber, "SetCardNumber" ).Build();
			ChequeComment = ValueEditorFactory.Create( Screen.ChequeComment, Screen.SetChequeComment, "SetChequeComment" ).Build();
			PurchaseName = ValueEditorFactory.Create( Screen.PurchaseName, Screen.SetPurchaseName, "SetPurchaseName" ).Build();
			BarCode = ValueEditorFactory.Create( Screen.BarCode, Screen.SetBarCode, "SetBarCode" ).Build();
			IkpuCode = ValueEditorFactory.Create( Screen.IkpuCode, Screen.SetIkpuCode, "SetIkpuCode" ).Build();
			PackCode = ValueEditorFactory.Create( Screen.PackCode, Screen.SetPackCode, "SetPackCode" ).Build();
			OwnerCode = ValueEditorFactory.Create( Screen.OwnerCode, Screen.SetOwnerCode, "SetOwnerCode" ).Build();
			InnCode = ValueEditorFactory.Create( Screen.InnCode, Screen.SetInnCode, "SetInnCode" ).Build();

			InitPayModes( BlockingItemsCollectionViewFactory );

			// A null selection maps to the Invalid number, which is the value the screen holds
			// when no pay type is chosen. The same pattern is used for tax sections below.
			PayTypes = BlockingItemsCollectionViewFactory.Create(
				FiscalRegistry.FrPayTypes, m_Screen.PayTypeNum
			                              , Type => Type == null ? Num<CFrPayType>.Invalid : Type.FrPayTypeNum
			                              , m_Screen.SetPayTypeNum, "OnPayTypeSelected" ).Build();

			// Passes NullFiscalRegTaxSection.Instance as an extra item alongside the registry's
			// own sections. The tax-systems mapper below passes null instead.
			var taxSectionsMapper = new ObservableCollectionMapper<IFiscalRegTaxSection, IFiscalRegTaxSection>( FiscalRegistry.FrTaxSections, O => O, new[] { NullFiscalRegTaxSection.Instance } );

			RegisterDisposable( taxSectionsMapper );

			TaxSections = BlockingItemsCollectionViewFactory.Create(
				taxSectionsMapper, m_Screen.TaxSectionNum
			                              , Section => Section == null ? Num<CFrTaxSection>.Invalid : Section.FrPayTaxSectionNum
			                              , m_Screen.SetTaxSectionNum, "OnTaxSectionSelected" ).Build();

			RegisterDisposable(  m_TaxSystemsMapper = new ObservableCollectionMapper<TTaxSystem?, TTaxSystem>( FiscalRegistry.AvailableTaxSystems, O => O, null ) );

			TaxSystems = BlockingItemsCollectionViewFactory.Create(
				m_TaxSystemsMapper, m_Screen.TaxSystem
			                               , T => T
			                               , m_Screen.SetTaxSystem, "OnTaxSystem" ).Build();

			// Offers the TFnsSellItemTypes values as nullable items, so "no sell type" is a
			// selectable state. When FFD 1.05 or higher is active, that state blocks printing.
			SellItemTypes = BlockingItemsCollectionViewFactory.Create(
				EnumItemsListGenerator.GetNullableItems<TFnsSellItemTypes>(null), m_Screen.SellItemType
			                                 , T => T
			                                 , m_Screen.SetSellItemType, "OnSellItemType" ).Build();

			// Must run before the processor is created, because the processor is built around this
			// handler.
			RegisterDisposable( m_BasketNotificationsHandler = CreateBasketNotificationsHandler( SalesBasketManager, BasketNotificationsHandlerFactory ) );
			var chequePrintingProcessor = FiscalRegChequePrintingProcessor.CreateWithNotificationsSupport( FiscalRegistry, SalesBasketManager, m_BasketNotificationsHandler, DispatcherService, m_Log.DuplicateAdd( "ChequePrintingProcessor" ) );
			RegisterDisposable( chequePrintingProcessor );
			// Sets m_FiscalRegChequePrintingProcessor. This must happen before PrintCheque is
			// registered, because its dependency list reads
			// m_FiscalRegChequePrintingProcessor.IsPrinting.
			InitChequePrintingProcessor( chequePrintingProcessor );

			// Can-execute is re-evaluated when any listed value changes. Text fields such as
			// CardNumber are not listed, so editing them alone does not refresh it.
			RegisterCommand( PrintCheque = GkCommandFactory.CreateCommand( OnPrintChequeExecute, "PrintCheque" )
				.CanExecute( OnPrintChequeCanExecute, Res => OnForbiddenCommandExecuteWithoutParam( Res, GkEvents.FiscalRegistry_PrintCheque ),
					Depends().On( IsReadyForPrint )
						.On<double?>( ChequeSum )
						.On( m_Screen.PayModeId )
						.On( FiscalRegistry.CanPrintFreeCheque )
						.On( TaxSystems, x => x.Selected )
						.On( SellItemTypes, x => x.Selected )
						.On( IsOfdFfdVersion105AndHigher )
						.On( m_FiscalRegChequePrintingProcessor.IsPrinting ) )
				.WithStatus( Result => new MessageData<GkEvents>( SeverityLevels.Blocking, GkEvents.FiscalRegistry_PrintCheque, Result ) )
				.Build() );

			// The sales and storno commands are built identically from GetPrintChequeData and
			// OnPrintCurrentChequeExecute. Only PrintCheque chooses which one runs.
			RegisterCommand( PrintSalesCheque = GkCommandFactory.CreateAsyncCommand( GetPrintChequeData, OnPrintCurrentChequeExecute, "PrintSalesCheque" ).Build() );
			RegisterCommand( PrintStornoCheque = GkCommandFactory.CreateAsyncCommand( GetPrintChequeData, OnPrintCurrentChequeExecute, "PrintStornoCheque" ).Build() );

			var eventsListener = new EventsListener( m_Log.DuplicateAdd( "EventsListener" ),
				Depends().On( FiscalRegistry.IsShiftOpen ).On( FiscalRegistry.CanPrintFreeCheque ) );
			m_CanPrintChequeDependenciesTracker = eventsListener;
			RegisterDisposable( m_CanPrintChequeDependenciesTracker );
			m_CanPrintChequeDependenciesTracker.EventRaised += CanPrintChequeDependenciesTrackerOnEventRaised;

			// Sets CanPrintCheque once up front so it holds a value before the tracker raises any
			// event.
			UpdateCanPrintCheque();

			// Unsubscribed in OnClosed.
			m_GasKitInfo.Updated += OnGasKitInfoWasUpdated;
        }

	    /// <summary>
	    /// Snapshots the current form into FiscalRegChequeData for the async print commands.
	    /// </summary>
	    private FiscalRegChequeData GetPrintChequeData()
		{
			if ( IsOfdFfdVersion105AndHigher.GetVal() )
			{
				// With FFD 1.05 or higher active, a missing tax system or sell item type yields
				// the default value instead of cheque data. This is the same rule
				// OnPrintChequeCanExecute reports as NoTaxSystemAndSellTypeDefined.
				if ( !TaxSystems.Selected.HasValue || !SellItemTypes.Selected.HasValue )
				{
					return default( FiscalRegChequeData );
				}
			}

			return new FiscalRegChequeData( FiscalRegistry, ChequeSum.Data().CastTo<ISum>(), m_Screen.PayModeId.Value, m_Screen.TaxSectionNum.Value,
			                                TaxSystems.Selected, SellItemTypes.Selected, CardNumber.Value, PurchaseName.Value,
			                                ChequeComment.Value, BarCode.Value, IkpuCode.Value, PackCode.Value, OwnerCode.Value, InnCode.Value );
		}

		/// <summary>
		/// Binds notifications to a basket only when exactly one basket is marked for a free cheque
		/// and has a notification. With zero or several such baskets, an unbound handler is
		/// returned.
		/// </summary>
		private IBasketNotificationsHandler CreateBasketNotificationsHandler( ISalesBasketManager SalesBasketManager, IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory )
		{
			var basketWithNotifications = SalesBasketManager.Items.Where( B => B.IsBasketForFreeCheque.Value && B.BasketNotification.Value != null ).ToList();
            var log = m_Log.DuplicateAdd( "BasketNotificationsHandler" );
			if ( basketWithNotifications.Count() == 1 )
			{
                var basketNotificationsHandler = BasketNotificationsHandlerFactory.Create( basketWithNotifications.FirstOrDefault(), log );
				// Refreshes the presentation immediately so an existing notification appears
				// without waiting for a change.
				basketNotificationsHandler.UpdateNotificationPresentation();
				return basketNotificationsHandler;
			}

			return BasketNotificationsHandlerFactory.Create( log );
		}

		//~ Properties -----------------------------------------------------------------------------------------------------

		//---- ViewModel's properties -----

		public IFiscalReg FiscalRegistry { get; private set; }
		public IFiscalRegState FiscalRegState { get; private set; }

		public IValue<OperationStates?> OperationState { get { return m_OperationState; } }
		public IValue<FreeChequeKinds> ChequeKind { get { return m_ChequeKind; } }

		public ISumEditor ChequeSum { get; private set; }
		public IValueEditor<string> PurchaseName { get; private set; }
		public IValueEditor<string> CardNumber { get; private set; }
		public IValueEditor<string> ChequeComment { get; private set; }
		public IValueEditor<string> BarCode { get; private set; }
		public IValueEditor<string> IkpuCode { get; private set; }
		public IValueEditor<string> PackCode { get; private set; }
		public IValueEditor<string> OwnerCode { get; private set; }
		public IValueEditor<string> InnCode { get; private set; }

		public IValue<bool> IsReadyForPrint
		{
			get { return FiscalRegistry.IsReadyForPrint; }
		}

		public IValue<bool?> IsOfdFfdVersion105AndHigher { get { return FiscalRegistry.IsOfdFfdVersion105AndHigher; } }

		public IValue<bool> CanPrintCheque { get { return m_CanPrintCheque; } }

		public ISum LastMoneyOperationSum { get { return m_LastMoneyOperationSum; } }

		public IItemsCollectionView<IPayMode> PayModes { get; private set; }
		public IItemsCollectionView<IFiscalRegPayType> PayTypes { get; private set; }
		public IItemsCollectionView<IFiscalRegTaxSection> TaxSections { get; private set; }
		public IItemsCollectionView<TTaxSystem?> TaxSystems { get; private set; }
		public IItemsCollectionView<TFnsSellItemTypes?> SellItemTypes { get; private set; }


		//---- UI API -----

		[ViewModelToModel]
		public bool IsPaymodesFocused
		{
			get { return GetValue<bool>( IsPaymodesFocusedProperty ); }
			private set { SetValue( IsPaymodesFocusedProperty, value ); }
		}

		[ViewModelToModel]
		public bool IsCardNumberFocused
		{
			get { return GetValue<bool>( IsCardNumberFocusedProperty ); }
			set { SetValue( IsCardNumberFocusedProperty, value ); }
		}

		public IValue<bool> CanEdit { get { return m_CanEdit; } }

	    public bool IsUzbekistanRegional
	    {
            // Recomputed on every read. OnGasKitInfoWasUpdated raises the change notification so
            // bindings read it again.
            get { return Equals( m_GasKitInfo.GetLicenceRegional, TLicenceRegional.LicenceRegional_Uzbekistan ); }
	    }

        //---- ~ -----

        public ICommand PrintSalesCheque { get; private set; }
        public ICommand PrintStornoCheque { get; private set; }
        public ICommand PrintCheque { get; private set; }

		//~ Methods --------------------------------------------------------------------------------------------------------

		private CoreCli.Result OnPrintCurrentChequeExecute( FiscalRegChequeData Data)
		{
			// The processor receives the sum data as entered, so a negative amount reaches it
			// unchanged for a storno cheque.
			var res = m_FiscalRegChequePrintingProcessor.PrintFreeCheque( Data.SumData, Data.PayModeId,
				Data.TaxSectionNum, Data.TaxSystem, Data.SellItemType, Data.CardNumber, Data.PurchaseName, Data.Comment,
				Data.BarCode, Data.IkpuCode, Data.PackCode, Data.OwnerCode, Data.InnCode );

			// Covers failure to start printing. Failures reported after printing starts arrive
			// through ChequePrintingFinished and are handled in ProcessChequePrintingResult, which
			// shows a message in the same format.
			if ( !res )
			{
				m_Log.Info( "Failed to start cheque printing - {0}", res.Value );
				m_OperationState.Value = OperationStates.Failed;
				var msg = string.Format( "{0}: {1}", ResourceEnumConverter.ConvertToString( GkEvents.FiscalRegistry_PrintChequeFailed ),
				                         ResourceEnumConverter.ConvertToString( res.Value ) );
				m_ShowMessageBox.ShowInfo( msg, MessageBoxType.Error );
				return res;
			}

			return res;
		}

		private CoreCli.Result OnPrintChequeExecute()
		{
            // The state is set before dispatching, so it reads Executing until the finish event or
            // a start failure replaces it.
            m_OperationState.Value = OperationStates.Executing; 
			// Chooses the command by sum sign. For example, -150 runs PrintStornoCheque and 150
			// runs PrintSalesCheque. A zero sum never gets here because OnPrintChequeCanExecute
			// rejects it.
			if ( ChequeSum.GetVal< double>() < 0 )
			{
				PrintStornoCheque.Execute();
			}
			else
			{
				PrintSalesCheque.Execute();
			}

            return CoreResList.Ok;
		}

		/// <summary>
		/// Checks run in a fixed order and the first failure is returned as the command status. For
		/// example, while a print is in progress, AlreadyInProcessOfPrint is reported even if no
		/// pay mode is chosen.
		/// </summary>
		private CoreCli.Result OnPrintChequeCanExecute()
		{
			if ( FiscalRegistry == null )
			{
                m_Log.Warning( "OnPrintChequeCanExecute(): FiscalRegistry == null" );
				return GkResList.FiscalRegIsNotInitialized;
			}

			if ( m_FiscalRegChequePrintingProcessor.IsPrinting.Value )
			{
				return GkResList.FiscalRegAlreadyInProcessOfPrint;
			}

			if ( !FiscalRegistry.CanPrintFreeCheque.GetVal() )
			{
				// Returns the registry's own failing result so its specific reason becomes the
				// command status.
				return FiscalRegistry.CanPrintFreeCheque.GetVal();
			}

			if ( !m_Screen.PayModeId.Value.IsValid )
			{
				return GkResList.NoPayModeIdAttributeDefined;
			}

			if ( IsOfdFfdVersion105AndHigher.GetVal() )
			{
				if ( !TaxSystems.Selected.HasValue || !SellItemTypes.Selected.HasValue )
				{
                    return GkResList.NoTaxSystemAndSellTypeDefined;
				}
			}

            // Both null and exactly 0 are rejected, so only a non-zero sum of either sign can be
            // printed.
            if ( ChequeSum.Data().Value == null || ChequeSum.Data().Value == 0 )
            {
                return GkResList.CantCreateChequeWithUndefinedSum;
            }

            return CoreResList.Ok;
		}

		public override void InitializeOnVisible()
		{
            base.InitializeOnVisible();

			// With exactly one qualified pay mode, InitPayModes has already selected it, so focus
			// goes to the card number field. Otherwise the pay-mode list gets focus.
			IsPaymodesFocused = PayModes.Available.Count != 1;
			IsCardNumberFocused = !IsPaymodesFocused;

			// Refreshes the kind from the stored sum, since SetChequeSum runs only on edits.
			UpdateChequeKind( ChequeSum.Value );
        }

		private CoreCli.Result SetChequeSum( MeasureData<ISum> NewChequeSum )
		{
            // The kind is updated before the value is stored on the screen, and it changes even if
            // the screen setter returns a failure.
            UpdateChequeKind( NewChequeSum.Value );
            return m_Screen.SetChequeSum( NewChequeSum.Value );
		}

		private void UpdateChequeKind( double? NewChequeSum )
		{
			m_ChequeKind.Value = GetChequeKindBySumSign( NewChequeSum );
		}

		/// <summary>
		/// Maps null to NotSet, a negative sum to StornoCheque, and zero or a positive sum to
		/// SaleCheque. For example, -0.01 gives StornoCheque and 0 gives SaleCheque.
		/// </summary>
		private FreeChequeKinds GetChequeKindBySumSign( double? SumToPrint )
		{
			if ( SumToPrint == null )
			{
				return FreeChequeKinds.NotSet;
			}

			if ( SumToPrint < 0 )
			{
				return FreeChequeKinds.StornoCheque;
			}

			return FreeChequeKinds.SaleCheque;
		}

		private void InitPayModes( IItemsCollectionViewFactory BlockingItemsCollectionViewFactory )
		{
			// Must run before the view is created, since the view is built over
			// m_QualifiedForFreeChequePayModes.
			InitQualifiedForFreeChequePayModes();

			PayModes = BlockingItemsCollectionViewFactory.Create(
				m_QualifiedForFreeChequePayModes, m_Screen.PayModeId
				, PayMode => PayMode == null ? Id<CPayMode>.Invalid : PayMode.Id
				, m_Screen.SetPayModeId, "OnPayModeSelected" ).Build();

			// Auto-selects the only qualified pay mode, which also stores its id on the screen
			// through SetPayModeId.
			if ( PayModes.Available.Count == 1 )
			{
				PayModes.Selected = PayModes.Available[ 0 ];
			}
		}

		private void InitQualifiedForFreeChequePayModes()
		{
			// Only pay modes whose IsQualifiedForFreeCheque value is true pass the filter.
			m_QualifiedForFreeChequePayModes = new FilteredCollection<IPayMode>( m_PayModeManager.Items )
				{
					Filter = PayMode => PayMode.IsQualifiedForFreeCheque.GetVal()
				};

			RegisterDisposable( m_QualifiedForFreeChequePayModes );
		}

		/// <summary>
		/// Detaches the handler from any previous processor before attaching to the new one, so
		/// results from a replaced processor are not handled.
		/// </summary>
		private void InitChequePrintingProcessor( IFiscalRegChequePrintingProcessor ChequePrintingProcessor )
		{
			if ( m_FiscalRegChequePrintingProcessor != null )
			{
				m_FiscalRegChequePrintingProcessor.ChequePrintingFinished -= FiscalRegChequePrintingProcessorOnChequePrintingFinished;
			}

			m_FiscalRegChequePrintingProcessor = ChequePrintingProcessor;

			m_FiscalRegChequePrintingProcessor.ChequePrintingFinished += FiscalRegChequePrintingProcessorOnChequePrintingFinished;
		}

		private void FiscalRegChequePrintingProcessorOnChequePrintingFinished( object Sender, ChequePrintingResultEventArgs ChequePrintingResultEventArgs )
		{
			// The cast assumes the processor reports FreeChequeData. Any other Data type throws
			// InvalidCastException here.
			var printChequeData = (FreeChequeData)ChequePrintingResultEventArgs.Data;
			ProcessChequePrintingResult( printChequeData.FiscalRegId, printChequeData.PayModeId, printChequeData.SumData, ChequePrintingResultEventArgs.Res );
		}

		private void ProcessChequePrintingResult( Id<CFiscalReg> FiscalRegId, Id<CPayMode> PayModeId, MeasureData<ISum> SumData, CoreCli.Result Res )
		{
			if ( !Res )
			{
				m_OperationState.Value = OperationStates.Failed;
				var msg = string.Format( "{0}: {1}", ResourceEnumConverter.ConvertToString( GkEvents.FiscalRegistry_PrintChequeFailed ),
				                         ResourceEnumConverter.ConvertToString( Res.Value ) );
				m_ShowMessageBox.ShowInfo( msg, MessageBoxType.Error );
                return;
            }

			// Success clears the operation state. The stored sum is then copied from the current
			// editor value, not from the event's SumData.
			m_OperationState.Value = null;

			m_LastMoneyOperationSum.SetData( ChequeSum.Data().Convert<ISum, ISumEditor>() );
			// Locks the form after a successful print. OnClosing uses this flag to decide whether
			// to reset the inputs.
			m_CanEdit.Value = false;
		}

		private void CanPrintChequeDependenciesTrackerOnEventRaised( object Sender, EventArgs Args )
		{
			UpdateCanPrintCheque();
		}

		private void UpdateCanPrintCheque()
		{
            // When the registry exposes no can-print value, the error is logged and CanPrintCheque
            // keeps its previous value.
            if ( FiscalRegistry.CanPrintFreeCheque == null )
			{
                m_Log.Error( "UpdateCanPrintFreeCheque() - FiscalRegistry.CanPrintFreeCheque.Value is null" );
				return;
			}
		    m_CanPrintCheque.Value = FiscalRegistry.CanPrintFreeCheque.GetVal();
        }

		protected override void OnClosing()
		{
			// Inputs are kept while CanEdit is still true, so an unprinted or failed cheque
			// reopens with its data. They are cleared only after a successful print.
			if ( !CanEdit.Value )
			{
				PayModes.Selected = null;
				TaxSections.Selected = null;
				TaxSystems.Selected = null;
				SellItemTypes.Selected = null;
				ChequeSum.Value = null;
				ChequeComment.Value = "";
				PurchaseName.Value = "";
				CardNumber.Value = "";
				BarCode.Value = "";
				IkpuCode.Value = "";
				PackCode.Value = "";
				OwnerCode.Value = "";
				InnCode.Value = "";
			}
			base.OnClosing();
		}

	    protected override void OnClosed( bool? Result )
	    {
	        if ( m_GasKitInfo != null )
	        {
	            // Detaches from GasKitInfo so the closed view model no longer receives its Updated
	            // events.
	            m_GasKitInfo.Updated -= OnGasKitInfoWasUpdated;
	        }
            base.OnClosed( Result );
        }

	    private void OnGasKitInfoWasUpdated( object Sender, EventArgs E )
	    {
	        RaisePropertyChanged( "IsUzbekistanRegional" );
	    }
	}
}
