/*
 * Shows the module states held by IModuleStateDataManager as a list grouped by a mode the user
 * picks, and opens a module's detail screen on command. Init builds the OpenModule command and a
 * grouping selector that writes through to the screen. It maps each IModuleStateData in the
 * manager's Items to a ModuleStateInfo and wraps that mapped collection in a
 * FastListCollectionView. When the screen's CurrentGrouping changes, RefreshGrouping runs on the
 * view's dispatcher and sets a new group description. OnClosed drops that subscription. Picking an
 * item in the grouped view pushes its underlying module into Current.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using LibCsControls.Behaviors;
using LibCsMvvm.Commands;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Helpers;
using VelveTo.Common.Enums;
using Catel.Windows.Threading;
using Catel;


namespace ObraLix.ViewModels.Pos.ModulesStateData
{
    public class ModulesStateDataViewModel : GkViewModelBase
    {
        private readonly IModulesStateDataScreen m_Screen;
        private readonly IModuleStateDataManager m_ModuleStateDataManager;
        private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionFactory;
        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;

        #region Constructor

        /// <summary>
        /// All six arguments are injected. Log is not stored as given but passed through CreateLog.
        /// </summary>
        public ModulesStateDataViewModel(IModulesStateDataScreen Screen,
                                                IModuleStateDataManager ModuleStateDataManager,
                                                IItemsCollectionViewFactory			AsyncItemsCollectionFactory,
                                                IGkCommandFactory GkCommandFactory,
                                                IGasKitNavigation GasKitNavigation,
                                                ILog				  Log)
        {
            // Injected members instances argument validation.
            Argument.IsNotNull("Screen", Screen);
            Argument.IsNotNull("ModuleStateDataManager", ModuleStateDataManager);
            Argument.IsNotNull("AsyncItemsCollectionFactory", AsyncItemsCollectionFactory);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

            // Save injected members.
            m_Screen = Screen;
            m_ModuleStateDataManager = ModuleStateDataManager;
            m_AsyncItemsCollectionFactory = AsyncItemsCollectionFactory;
            m_GkCommandFactory = GkCommandFactory;
            m_GasKitNavigation = GasKitNavigation;
            m_Log = CreateLog(Log);

            // Init must run last because it uses the command factory, collection factory and
            // screen stored above.
            Init();
        }

        private void Init()
        {
            // OpenModule takes a module Id. WithStatus wraps each Result of OnOpenModuleExecute in
            // a MessageData with Blocking severity and the Navigation_Open event.
            RegisterCommand(OpenModule = m_GkCommandFactory
                                                    .CreateCommand<Id<CModule>>(OnOpenModuleExecute, "OpenModule")
                                                        .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
                                                        .Build());

            // The choices come from the nullable items of ModuleGrouping, and the selection starts
            // from m_Screen.CurrentGrouping. Choosing an item calls m_Screen.SetGrouping, so the
            // screen owns the grouping and this view model only reacts to its ValueChanged.
            CurrentGrouping = m_AsyncItemsCollectionFactory.Create(EnumItemsListGenerator.GetNullableItems<ModuleGrouping>(),
                                                                    m_Screen.CurrentGrouping,
                                                                    Grouping => Grouping,
                                                                    Grouping => m_Screen.SetGrouping(Grouping), 
																	"ModulesStateDataViewModel.SetGrouping")
                                                                        .Build();

            // The mapper turns each IModuleStateData in ModulesStates into a ModuleStateInfo. It
            // must exist before the view at the next step, which wraps it. Both are registered for
            // disposal with this view model.
            RegisterDisposable(GroupableItems = new ObservableCollectionMapper<ModuleStateInfo, IModuleStateData>(ModulesStates,
                                                                                             Module => new ModuleStateInfo(Module)));

            RegisterDisposable(m_CurrentView = new FastListCollectionView(GroupableItems));

            m_Screen.CurrentGrouping.ValueChanged += OnCurrentGroupingChanged;
            // Calling the handler once applies the current grouping at start. m_CurrentView is
            // already assigned here, so the early return in the handler does not fire.
            OnCurrentGroupingChanged(this, EventArgs.Empty);
        }

        protected override void OnClosed(bool? Result)
        {
            // Removing the handler keeps the screen's event from still referencing this view model
            // after it closes.
            m_Screen.CurrentGrouping.ValueChanged -= OnCurrentGroupingChanged;
            base.OnClosed(Result);
        }
        #endregion

        #region Bindings
        public IItemsCollectionView<ModuleGrouping?> CurrentGrouping { get; private set; }
            
        public IExpanderStateStorage ExpanderStates { get { return m_Screen.ExpanderStates; } }

        public ObservableCollectionMapper<ModuleStateInfo, IModuleStateData> GroupableItems { get; private set; }

        private FastListCollectionView m_CurrentView;

        /// <summary>
        /// Exposes the same FastListCollectionView instance, typed as a CollectionView for binding.
        /// </summary>
        public CollectionView GroupableItemsView { get { return m_CurrentView; } }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        [ExcludeFromValidation]
        public ModuleStateInfo GroupableCurrent
        {
            get { return GetValue<ModuleStateInfo>(GroupableCurrentProperty); }
            set { SetValue(GroupableCurrentProperty, value); }
        }

        /// <summary>
        /// Changes to GroupableCurrent run OnGroupableCurrentPropertyChanged, which keeps Current
        /// in step.
        /// </summary>
        public static readonly PropertyData GroupableCurrentProperty = RegisterProperty<ModulesStateDataViewModel, ModuleStateInfo>(model => model.GroupableCurrent, null, new Action<ModulesStateDataViewModel, AdvancedPropertyChangedEventArgs>(OnGroupableCurrentPropertyChanged), true, true);

        /// <summary>
        /// Read from the manager on each access. The mapper built in Init follows this collection.
        /// </summary>
        public ObservableCollection<IModuleStateData> ModulesStates { get { return m_ModuleStateDataManager.Items; } }
        
        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        [ExcludeFromValidation]
        public IModuleStateData Current
        {
            get { return GetValue<IModuleStateData>(CurrentProperty); }
            set { SetValue(CurrentProperty, value); }
        }

        /// <summary>
        /// Has no change callback of its own. It is set from GroupableCurrent's handler or by a
        /// binding.
        /// </summary>
        public static readonly PropertyData CurrentProperty = RegisterProperty<ModulesStateDataViewModel, IModuleStateData>(model => model.Current);
        #endregion

        public ICommand<Id<CModule>> OpenModule { get; private set; }
        /// <summary>
        /// An unknown Id is logged as an error and answered with a fixed error code without
        /// touching the screen.
        /// </summary>
        private Result OnOpenModuleExecute(Id<CModule> ModuleId)
        {
            if (!m_ModuleStateDataManager.IsItemExist(ModuleId)) { Logs.Error(m_Log, "Module {0} not found", ModuleId); return (Result)unchecked((ResCode)(-469630933)); }

            return SaveCurrentAndOpenModule(ModuleId);
        }

        private Result SaveCurrentAndOpenModule(Id<CModule> ModuleId)
        {
            // The lookup result is still checked for null even after IsItemExist passed. A miss is
            // logged as a warning and gives the same code.
            IModuleStateData Module = m_ModuleStateDataManager.FindItem(ModuleId);

            if (Module == null) { Logs.Warning(m_Log, "Module {0} not found", ModuleId); return (Result)unchecked((ResCode)(-469630933)); }

            // Only DBaseServer and SalesServer modules are opened. Each first records the module
            // as the screen's current module, then navigates to its own view and returns that
            // Result. Any other type, including a null ModuleType value, returns a different fixed
            // code and leaves the screen unchanged.
            switch (Module.ModuleType.Value)
            {
                case TModuleTypes.MTGkDBaseServer:
                    m_Screen.SetCurrentModule(Module);
                    return m_GasKitNavigation.Window.Pos.ModulesStateDataDBaseServer(Module);
                case TModuleTypes.MTGkSalesServer:
                    m_Screen.SetCurrentModule(Module);
                    return m_GasKitNavigation.Window.Pos.ModulesStateDataSalesServer(Module);
                default:
                    return (Result)(ResCode)1661009921;
            }
        }        

        private void OnCurrentGroupingChanged(object Sender, EventArgs Args)
        {
            // Guards against a ValueChanged that arrives before Init has built the view.
            if (m_CurrentView == null) return;

            // BeginInvoke queues the refresh on the view's dispatcher, so a grouping change raised
            // on any thread regroups later on the view's thread.
            m_CurrentView.Dispatcher.BeginInvoke(RefreshGrouping);
        }

        private void RefreshGrouping()
        {
            // The property paths are relative to each ModuleStateInfo item: Type groups by the
            // wrapped module's ModuleType value, Pc by its ComputerNetInfo value, Status by
            // ModuleStateInfo's own ModuleStatus value.
            PropertyGroupDescription PropertyGroupDescription = null;

            switch (m_Screen.CurrentGrouping.Value)
            {
                case ModuleGrouping.Type:
                    PropertyGroupDescription = new LivePropertyGroupDescription("Module.ModuleType.Value", m_CurrentView);
                    break;
                case ModuleGrouping.Pc:
                    PropertyGroupDescription = new LivePropertyGroupDescription("Module.ComputerNetInfo.Value", m_CurrentView);
                    break;
                case ModuleGrouping.Status:
                    PropertyGroupDescription = new LivePropertyGroupDescription("ModuleStatus.Value", m_CurrentView);
                    break;
            }

            // A null grouping, or any value not matched above, passes null here.
            m_CurrentView.SetGrouping(PropertyGroupDescription);
        }

        private static void OnGroupableCurrentPropertyChanged(ModulesStateDataViewModel Model, AdvancedPropertyChangedEventArgs Args)
        {
            // Changes whose new value is not meaningful are ignored.
            if (Args.IsNewValueMeaningful)
            {
                // For example, selecting the ModuleStateInfo of module M sets Current to M. A new
                // value that is not a ModuleStateInfo, such as null, sets Current to null. The
                // comparison skips the set when Current already holds that module.
                var NewValue = Args.NewValue is ModuleStateInfo? (Args.NewValue as ModuleStateInfo).Module : null;
                if (Model.Current != NewValue)
                    Model.Current = NewValue;
            }
        }
    }
}
