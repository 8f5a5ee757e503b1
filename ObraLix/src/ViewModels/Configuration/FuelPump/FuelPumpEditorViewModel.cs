/*
 * Edits one fuel pump configuration item, the model taken from the screen's ConfiguratorItem. Each
 * value editor shows one of the pump's values and writes changes back through the matching model
 * setter. Commands add and remove nozzles, toggle the nozzle popup, open the pump channel editor
 * and start the fuel tempering test, and each is gated on edit rights or test availability.
 * Validatables are grouped into four tab helpers handed to the base class. The validators of the
 * Params value sit in the options tab and are swapped whenever Params changes, until OnClosed
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Screens.Configuration.FuelPump;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System.Collections.ObjectModel;
using Catel;
using Catel.Data;
using CoreCs.Collections.impl;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCli.Log;

namespace ObraLix.ViewModels.Configuration.FuelPump {
    public class FuelPumpEditorViewModel : CheckableConfiguratorViewModelBase<IFuelPump, CPump>{   
        /// <summary>
        /// Catel-registered property: SetValue raises change notification, so views bound to
        /// SelectedNozzle refresh when OnOpenNozzlePopupExecute assigns it.
        /// </summary>
        public static readonly PropertyData SelectedNozzleProperty = RegisterProperty<FuelPumpEditorViewModel, IFuelNozzle>(_ => _.SelectedNozzle);

        /// <summary>
        /// Flipped by each OpenNozzlePopup execution rather than set to a fixed state.
        /// </summary>
        public static readonly PropertyData IsNozzlePopupOpenProperty = RegisterProperty<FuelPumpEditorViewModel, bool>(_ => _.IsNozzlePopupOpen);
     
        private readonly IFuelPumpScreen m_Screen;
        /// <summary>
        /// The pump model read once from the screen; every editor, command and validator in this
        /// class acts on this same instance.
        /// </summary>
        private readonly IFuelPump m_FuelPump;

        private readonly IFuelPumpChannelConfigurator m_FuelPumpChannelConfigurator;
        
        /// <summary>
        /// One helper per editor tab, each collecting the validatables whose results belong to that
        /// tab; all four are passed to InitTabsValidation.
        /// </summary>
        private readonly IValidationResultsHelper m_OptionsTab;
        private readonly IValidationResultsHelper m_NozzlesTab;
        private readonly IValidationResultsHelper m_AdvancedTab;
        private readonly IValidationResultsHelper m_AutoStartTab;
        
        /// <summary>
        /// Validators of the current Params value, kept so the same set can be removed from the
        /// options tab when Params is replaced; null while Params has no value or returns none.
        /// </summary>
        private IEnumerable<IValidatable> m_OldParamsValidators;
        /// <summary>
        /// Recreated by InitChannels, which destroys the previous mapping before assigning a new
        /// one.
        /// </summary>
        private IItemsCollectionMapping<IFuelPumpChannel> m_FuelPumpChannelMap;
        private readonly ILog m_Log;

        public FuelPumpEditorViewModel(IFuelPumpScreen Screen, IFuelPumpChannelConfigurator FuelPumpChannelConfigurator, 
            IGasKitNavigation GasKitNavigation, IValueEditorFactory ValueEditorFactory, 
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IItemEditorCommandFactory ItemEditorCommandFactory, IGkCommandFactory GkCommandFactory, ILocalizedMessageService LocalizedMessageService, ILog Log) : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory) {
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => AsyncItemsCollectionViewFactory);

            Argument.IsNotNull(() => ItemEditorCommandFactory);
            Argument.IsNotNull(()=> Log);

            m_Screen = Screen;
            m_FuelPump = Screen.ConfiguratorItem;
            
            m_FuelPumpChannelConfigurator = FuelPumpChannelConfigurator;

            // m_Log must be assigned before InitProperties, because that method builds
            // NozzlesValidationHelper with it.
            m_Log = CreateLog(Log);

            m_OptionsTab = new ValidationResultsHelper(m_Log);
            m_NozzlesTab= new ValidationResultsHelper(m_Log);
            m_AdvancedTab = new ValidationResultsHelper(m_Log);
            m_AutoStartTab = new ValidationResultsHelper(m_Log);

            // Properties are built before commands, and both run after m_FuelPump and
            // m_FuelPumpChannelConfigurator are set, since InitChannels and the command factories
            // read them.
            InitProperties(ValueEditorFactory, AsyncItemsCollectionViewFactory);
            InitCommands(ItemEditorCommandFactory, GkCommandFactory);
 
            // Subscribing before reading the current validators means a later Params replacement
            // goes through OnParamsChanged, which removes exactly the set stored here.
            m_FuelPump.Params.ValueChanged += OnParamsChanged;

            if (Params.GetVal() != null) {
                m_OldParamsValidators = Params.GetVal().GetValidators();
                
                if(m_OldParamsValidators!=null)
                    m_OptionsTab.AddEnumerable(m_OldParamsValidators);
            } 

            m_OptionsTab.Add(m_FuelPump.Num, m_FuelPump.PumpChannelId, m_FuelPump.Address);
            m_NozzlesTab.AddValidatableModels(m_FuelPump.Nozzles);
            // The pump model itself is added with a result list holding only
            // Error_Common_NotEnoughItems, so the nozzles tab also tracks that pump-level code.
            m_NozzlesTab.Add(m_FuelPump, new List<Result> { ResCode.Error_Common_NotEnoughItems });
            
            m_AdvancedTab.Add(m_FuelPump.PriceScale, m_FuelPump.IsLocked, m_FuelPump.FullTankMoneyLimit, m_FuelPump.FullTankVolumeLimit);
            m_AutoStartTab.Add(m_FuelPump.IsAutoStartByNozzleUp, m_FuelPump.AutoStartByNozzleUpDelay);  
            
            InitTabsValidation(m_OptionsTab, m_NozzlesTab, m_AdvancedTab, m_AutoStartTab);
        }

        public Id<CPump> Id => m_FuelPump.Id;

        public IValueEditor<Num<CPump>> Num { get; private set; }
        public IValueEditor<bool?> IsLocked { get; private set; }
        public IValueEditor<double?> PriceScale { get; private set; }

        public IValueEditor<bool?> IsAutoStartByNozzleUp { get; private set; }
        public IValueEditor<uint?> AutoStartByNozzleUpDelay { get; private set; }

        public IValueEditor<uint?> Address { get; private set; }
        
        public IValueEditor<double?> FullTankMoneyLimit { get; private set; }
        public IValueEditor<double?> FullTankVolumeLimit { get; private set; }

        /// <summary>
        /// Exposed as the model's own value, not through an editor, so replacing it in the model is
        /// what fires OnParamsChanged.
        /// </summary>
        public IValue<IParams> Params => m_FuelPump.Params;
        
        public IItemsCollectionView<double?> PriceScales { get; private set; }

        /// <summary>
        /// The model's collection itself, so nozzles added or removed by AddNozzle and RemoveNozzle
        /// appear in the view without copying.
        /// </summary>
        public ObservableCollection<IFuelNozzle> Nozzles => m_FuelPump.Nozzles;

        /// <summary>
        /// A separate helper from m_NozzlesTab holding the same pump entry; it is created in
        /// InitProperties and disposed with the view model through RegisterDisposable.
        /// </summary>
        public IValidationResultsHelper NozzlesValidationHelper { get; private set; }

        public bool IsNozzlePopupOpen{
            get => GetValue<bool>(IsNozzlePopupOpenProperty);
            set => SetValue(IsNozzlePopupOpenProperty, value);
        }

        public IFuelNozzle SelectedNozzle
        {
            get => GetValue<IFuelNozzle>(SelectedNozzleProperty);
            set => SetValue(SelectedNozzleProperty, value);
        }   
         
        public IItemsCollectionView<IFuelPumpChannel> Channels { get; private set; }

        /// <summary>
        /// Each editor pairs the model value to display with the setter that applies an edit, plus
        /// a name string; all are built with EditorAsyncMode.Available.
        /// </summary>
        private void InitProperties(IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            InitPriceScales(AsyncItemsCollectionViewFactory); 
            InitChannels(AsyncItemsCollectionViewFactory);
            
            IsLocked =  ValueEditorFactory
                .Create(m_FuelPump.IsLocked, (param) => m_FuelPump.SetIsLocked(param), "FuelPump_SetIsLocked")
                .Async(EditorAsyncMode.Available).Build();

            // PriceScale and the PriceScales list both write through SetPriceScale, so a change
            // made from either one goes to the same model value.
            PriceScale = ValueEditorFactory
                .Create(m_FuelPump.PriceScale, (param) => m_FuelPump.SetPriceScale(param), "FuelPump_SetPriceScale")
                .Async(EditorAsyncMode.Available).Build();

            IsAutoStartByNozzleUp = ValueEditorFactory
                .Create(m_FuelPump.IsAutoStartByNozzleUp, (param) => m_FuelPump.SetIsAutoStartByNozzleUp(param), "FuelPump_SetIsAutoStartByNozzleUp")
                .Async(EditorAsyncMode.Available).Build();

            AutoStartByNozzleUpDelay = ValueEditorFactory
                .Create(m_FuelPump.AutoStartByNozzleUpDelay, (param) => m_FuelPump.SetAutoStartByNozzleUpDelay(param), "FuelPump_SetAutoStartByNozzleUpDelay")
                .Async(EditorAsyncMode.Available).Build();

            Address = ValueEditorFactory
                .Create(m_FuelPump.Address, (param) => m_FuelPump.SetAddress(param), "FuelPump_SetAddress")
                .Async(EditorAsyncMode.Available).Build();

            FullTankMoneyLimit = ValueEditorFactory
                .Create(m_FuelPump.FullTankMoneyLimit, (param) => m_FuelPump.SetFullTankMoneyLimit(param), "FuelPump_SetFullTankMoneyLimit")
                .Async(EditorAsyncMode.Available).Build();

            FullTankVolumeLimit = ValueEditorFactory
                .Create(m_FuelPump.FullTankVolumeLimit, (param) => m_FuelPump.SetFullTankVolumeLimit(param), "FuelPump_SetFullTankVolumeLimit")
                .Async(EditorAsyncMode.Available).Build();

            Num = ValueEditorFactory
                .Create(m_FuelPump.Num, (param) => m_FuelPump.SetNum(param), "FuelPump_SetNum")
                .Async(EditorAsyncMode.Available).Build();

            NozzlesValidationHelper = new ValidationResultsHelper(m_Log);
            NozzlesValidationHelper.Add(m_FuelPump, new List<Result> { ResCode.Error_Common_NotEnoughItems });
            
            RegisterDisposable(NozzlesValidationHelper);
        }

        /// <summary>
        /// Destroys any earlier mapping and registers the new one for disposal, so repeated calls
        /// leave only one live mapping.
        /// </summary>
        private void InitChannels(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory){
            DestroyDisposable(m_FuelPumpChannelMap);
            // Pairs the channel configurator's items with the pump's AppropriatePumpChannelIds,
            // matching an item to an id when the item's Id equals it.
            m_FuelPumpChannelMap = ItemsCollectionMappingFactory<IFuelPumpChannel, Id<CPumpChannel>>.CreateUniq(m_FuelPumpChannelConfigurator.Items,
                m_FuelPump.AppropriatePumpChannelIds, (Reg, Id) => Reg.Id == Id);
            RegisterDisposable(m_FuelPumpChannelMap);
            // Items are keyed by Channel.Id and compared with the pump's PumpChannelId to mark the
            // current one; picking another item calls SetPumpChId with its id.
            Channels = AsyncItemsCollectionViewFactory
                .Create(m_FuelPumpChannelMap.Items, m_FuelPump.PumpChannelId, Channel => Channel.Id,
                    param => m_FuelPump.SetPumpChId(param), "FuelPump_SetPumpChId")
                .Async(EditorAsyncMode.Available).Build();
        }

        private void InitPriceScales(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            // Fixed choices from 0.1 to 10000 in steps of ten; the key selector is the value
            // itself, so a stored PriceScale of 10 selects the entry 10.
            var PriceScalesList = new List<double?> { 0.1, 1, 10, 100, 1000, 10000 };
            PriceScales = AsyncItemsCollectionViewFactory
                .Create(PriceScalesList, m_FuelPump.PriceScale, Scale => Scale, param => m_FuelPump.SetPriceScale(param), "FuelPump_SetPriceScale")
                .Async(EditorAsyncMode.Available).Build();
        }

        private void InitCommands(IItemEditorCommandFactory ItemEditorCommandFactory, IGkCommandFactory GkCommandFactory){
            // CanExecute runs CheckCanEdit and is re-evaluated when CanEdit changes; a forbidden
            // attempt is reported with the AddNozzle event, and the execution result becomes a
            // Blocking status message.
            RegisterCommand(AddNozzle =
               GkCommandFactory.CreateAsyncCommand(() => CanEdit, OnAddNozzleExecute, "AddNozzle")
                            .CanExecute(OnAddNozzleCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Configurator_FuelPumpEditor_AddNozzle), Depends().On(this, x => x.CanEdit))
                            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,  GkEvents.Configurator_FuelPumpEditor_AddNozzle, Result)).Build());
            // Takes the nozzle number as parameter and asks for confirmation with
            // Configurator_RemoveItem before OnRemoveNozzleExecute runs.
            RegisterCommand(RemoveNozzle =
               GkCommandFactory.CreateAsyncCommand<Num<CNozzle>>(OnRemoveNozzleExecute, "RemoveNozzle")
                            .CanExecute(OnRemoveNozzleCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Configurator_FuelPumpEditor_RemoveNozzle), Depends().On(this, x => x.CanEdit))  
                            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,  GkEvents.Configurator_FuelPumpEditor_RemoveNozzle, Result))
                            .WithConfirmation(UIMessages.Configurator_RemoveItem).Build());

            // Synchronous and without a status message; denial is reported with the generic
            // Common_ComandCanNotExecute event.
            RegisterCommand(OpenNozzlePopup = GkCommandFactory
                       .CreateCommand<IFuelNozzle>(OnOpenNozzlePopupExecute, "OpenNozzlePopup")
                       .CanExecute(OnOpenNozzlePopupCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Common_ComandCanNotExecute), Depends().On(this, x => x.CanEdit))
                       .Build());       

            // Opens the channel editor for a new item and, once it is added, makes that channel
            // the pump's channel through SetPumpChId; edit rights are checked against
            // PumpChannelId and the command checks whether the pump has been deleted.
            RegisterCommand(AddAndOpenFuelPumpChannelEditor =
                        ItemEditorCommandFactory.Create(m_FuelPumpChannelConfigurator, Param => GasKitNavigation.Window.Cfg.FuelPumpChannel(Param), "AddAndOpenFuelPumpChannelEditor")
                            .OnItemAdded(m_FuelPump.SetPumpChId)
                            .CheckCanEdit(m_FuelPump.PumpChannelId).CheckItemDeleted(m_FuelPump).Build());

            // Opens the channel currently referenced by the pump's PumpChannelId.
            RegisterCommand(OpenFuelPumpChannelEditor =
                        ItemEditorCommandFactory.Create(m_FuelPumpChannelConfigurator, Param => GasKitNavigation.Window.Cfg.FuelPumpChannel(Param), "OpenFuelPumpChannelEditor")
                            .OpenItem(m_FuelPump.PumpChannelId).Build());  

            // Availability is re-evaluated whenever the model's CanStartTest value or CanEdit
            // changes.
            RegisterCommand(TestFuelTemperingCommand =
                GkCommandFactory.CreateCommand(OnTestFuelTemperingExecute, "TestFuelTempering")
                    .CanExecute(OnTestFuelTemperingCanExecute,  Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Configurator_FuelPumpEditor_TestFuelTempering), 
                        Depends().On(m_FuelPump.CanStartTest).On(this, x=>x.CanEdit))
                            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,  GkEvents.Configurator_FuelPumpEditor_TestFuelTempering, Result)).Build());
        }

        public ICommand<IFuelNozzle> OpenNozzlePopup { get; private set; }
        public ICommand AddAndOpenFuelPumpChannelEditor { get; private set; }
        public ICommand OpenFuelPumpChannelEditor { get; private set; }
        public ICommand AddNozzle { get; private set; }
        public ICommand<Num<CNozzle>> RemoveNozzle { get; private set; }
        public ICommand TestFuelTemperingCommand { get; private set; }

        private Result OnTestFuelTemperingExecute()
        {
            // Shows the test dialog for this pump with the screen's configuration info; the
            // dialog's Result is returned for the command's status message.
            var Result = GasKitNavigation.Modal.Cfg.FuelPumpTestFuelTempering(m_FuelPump, m_Screen.ConfigurationItemInfo);
           
            return Result;
        }

        /// <summary>
        /// A null argument keeps the previous selection but still toggles the popup; for example,
        /// with the popup open and nozzle A selected, a null call closes it and leaves A selected.
        /// </summary>
        private Result OnOpenNozzlePopupExecute(IFuelNozzle FuelNozzle) {
            if (FuelNozzle != null) {
                SelectedNozzle = FuelNozzle;
            }
            IsNozzlePopupOpen = !IsNozzlePopupOpen;
            return ResCode.OK;
        }

        /// <summary>
        /// The model performs the removal and returns its Result, which the WithStatus mapping in
        /// InitCommands turns into a message.
        /// </summary>
        private Result OnRemoveNozzleExecute(Num<CNozzle> Num) {
            return m_FuelPump.RemoveNozzle(Num);
        }

        /// <summary>
        /// The model creates the nozzle; its Result feeds the status message set up for AddNozzle.
        /// </summary>
        private Result OnAddNozzleExecute(bool CanEdit)
        {
            return m_FuelPump.AddNozzle();
        }

        /// <summary>
        /// The add, remove and popup commands share this check, so all three are enabled and
        /// disabled together with edit rights.
        /// </summary>
        private Result OnAddNozzleCanExecute(bool CanEdit)
        {
            return CheckCanEdit();
        }

        private Result OnRemoveNozzleCanExecute(Num<CNozzle> Arg) {
            return CheckCanEdit();
        }

        private Result OnOpenNozzlePopupCanExecute(IFuelNozzle Arg) {
            return CheckCanEdit();
        }
        /// <summary>
        /// Only an exact true passes; false or a null value both yield
        /// Error_FuelPump_FuelTemperingTestNotAvailable.
        /// </summary>
        private Result OnTestFuelTemperingCanExecute() {
            if(m_FuelPump.CanStartTest.GetVal()==true)
                return ResCode.OK;
            return ResCode.Error_FuelPump_FuelTemperingTestNotAvailable;
        }

        protected override void OnClosed(bool? Result)
        {
            // Detaches from the model's Params event so the model no longer calls into this closed
            // view model.
            m_FuelPump.Params.ValueChanged -= OnParamsChanged;
            base.OnClosed(Result);
        }

        private void OnParamsChanged(object Sender, EventArgs Args)
        {
            // The previous set is removed first so the options tab never holds validators of a
            // Params value that has been replaced.
            if (m_OldParamsValidators != null)
                m_OptionsTab.RemoveEnumerable(m_OldParamsValidators);

            var NewModel = Params.GetVal();
            if (NewModel != null){
                m_OldParamsValidators = NewModel.GetValidators();
                if (m_OldParamsValidators != null)
                    m_OptionsTab.AddEnumerable(m_OldParamsValidators);
            }
        }
    }
}
