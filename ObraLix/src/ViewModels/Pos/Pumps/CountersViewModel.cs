/*
 * Backs the pump counters screen by flattening every nozzle of every pump on the supplied screen
 * into one observable list, wrapped in a ListCollectionView, with the first nozzle selected.
 * PrevNozzle and NextNozzle move Selected through that list. OpenFuelCounterDocument is gated by
 * the edit-counters permission: it creates a new counter document through the manager, then queues
 * a lookup and a jump to the counters editor on the dispatcher, reporting failures through the
 * status service. The view-counters permission is copied into a dispatcher-bound value and kept
 * current by a ValueChanged subscription made in the constructor and removed in OnClosed.
 */
namespace ObraLix.ViewModels.Pos.Pumps
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Data;
    using Catel;
    using Catel.MVVM;
    using Catel.Data;
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.UserPermissions;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.FuelCounterDocument;
    using ObraLix.Screens.Navigation;
    using ObraLix.Screens.Pos;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Pos.Common;
    using ObraLix.Services.GkStatus;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Values.common.Value;
    using LibCsMvvm.Commands;
    using System.Collections.Generic;
    using MsgData = ObraLix.Services.GkStatus.MessageData<ObraLix.Services.GkStatus.GkEvents>;

    /// <summary>
    /// Passes the counter manager, command factory and configuration manager to the single-document
    /// base, which calls back into DocumentNotFound and OpenDocumentScreen below.
    /// </summary>
    public class CountersViewModel : SingleDocumentViewModel<IFuelCounterDocument>
    {
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
        private readonly IGasKitNavigation m_GasKitNavigation;

        #region Properties

        public static readonly PropertyData CountersScreenProperty =
            RegisterProperty("CountersScreen", typeof(ICountersScreen));

        /// <summary>
        /// Catel's Model attribute marks the injected screen as this view model's model; it is
        /// stored once in the constructor and read only there to collect nozzles.
        /// </summary>
        [Model]
        private ICountersScreen CountersScreen
        {
            get { return GetValue<ICountersScreen>(CountersScreenProperty); }
            set { SetValue(CountersScreenProperty, value); }
        }

        /// <summary>
        /// Set once in the constructor over m_NozzlesList; the private setter keeps the view from
        /// replacing it.
        /// </summary>
        public static readonly PropertyData NozzlesProperty = RegisterProperty("Nozzles", typeof(ListCollectionView));

        public ListCollectionView Nozzles
        {
            get { return GetValue<ListCollectionView>(NozzlesProperty); }
            private set { SetValue(NozzlesProperty, value); }
        }

        public static readonly PropertyData SelectedProperty =
            RegisterProperty("Selected", typeof(FuelNozzleCounterData));

        /// <summary>
        /// Starts as the first flattened nozzle, or null when no pump has nozzles, and afterwards
        /// changes through PrevNozzle and NextNozzle or through the binding.
        /// </summary>
        public FuelNozzleCounterData Selected
        {
            get { return GetValue<FuelNozzleCounterData>(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }

        //доступность данных для отображения
        private readonly DispatcherEditableValue<bool?> m_CanUserViewPumpCounters = new DispatcherEditableValue<bool?>();
        /// <summary>
        /// Read-only view of the dispatcher-bound flag; Init sets it to false before the first real
        /// read, and when the permission value is null it keeps its default.
        /// </summary>
        public IValue<bool?> CanUserViewPumpCounters { get { return m_CanUserViewPumpCounters; } }
        
        #endregion

        #region Fields

        /// <summary>
        /// Filled once in the constructor in pump order and not changed later here, so Nozzles,
        /// Selected and the Prev/Next commands all rely on the same fixed sequence.
        /// </summary>
        private readonly ObservableCollection<FuelNozzleCounterData> m_NozzlesList;
        private readonly IFuelCounterManager m_FuelCounterManager;
        private readonly IUserPermissionsManager m_UserPermissionsManager;
        private readonly ILog m_Log;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitStatusService m_GasKitStatusService;

        #endregion

        #region Constructor

        public CountersViewModel(ICountersScreen CountersScreen, 
            IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
            IGasKitNavigation GasKitNavigation,
            IFuelCounterManager FuelCounterManager,
            IGkCommandFactory GkCommandFactory, 
            IUserPermissionsManager UserPermissionsManager,
            IConfigurationInfoManager ConfigurationInfoManager,
            IGasKitStatusService GasKitStatusService,
            IDispatcherService DispatcherService,
            ILog Log)
            : base(FuelCounterManager, GkCommandFactory,ConfigurationInfoManager)
        {
            // Log is checked outside the trace region because CreateLog needs it, and the region
            // that wraps the remaining checks is opened on the resulting m_Log.
            Argument.IsNotNull("Log", Log);

            m_Log = CreateLog(Log);

            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull("CountersScreen", CountersScreen);
                // FuelPumps is enumerated further down, so it is checked right after the screen
                // itself, which must be non-null before this property can be read.
                Argument.IsNotNull("CountersScreen.FuelPumps", CountersScreen.FuelPumps);
                Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
                Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
                Argument.IsNotNull("FuelCounterManager", FuelCounterManager);
                Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
                Argument.IsNotNull("UserPermissionsManager", UserPermissionsManager);
                Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
                Argument.IsNotNull("DispatcherService", DispatcherService);
               
                m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
                m_GasKitNavigation = GasKitNavigation;
                
                this.CountersScreen = CountersScreen;
                this.m_FuelCounterManager = FuelCounterManager;


                // The list must exist before the loop fills it and before Init and InitSelected
                // run.
                m_NozzlesList = new ObservableCollection<FuelNozzleCounterData>();
                m_UserPermissionsManager = UserPermissionsManager;
                m_GasKitStatusService = GasKitStatusService;
                m_DispatcherService = DispatcherService;

                //Заполняем список форсунок
                foreach (var nozzle in CountersScreen.FuelPumps.SelectMany(Pump=>Pump.Nozzles))
                {
                    m_NozzlesList.Add(new FuelNozzleCounterData(nozzle));
                }

                // The view is created only after the list is filled.
                Nozzles = new ListCollectionView(m_NozzlesList);
                
                // Built with the edit-permission value as the execute parameter,
                // OnOpenFuelCounterDocumentCanExecute as the guard, a forbidden-case handler
                // tagged FuelCounterManager_CreateNewItem, a declared dependency on
                // CanUserEditPumpCounters, and a Blocking status message built from the command's
                // result.
                base.RegisterCommand(OpenFuelCounterDocument =
                                     GkCommandFactory
                                     .CreateAsyncCommand(
                                        ()=>m_UserPermissionsManager.CanUserEditPumpCounters.GetVal(),
                                        OnOpenFuelCounterDocumentExecute, "OpenFuelCounterDocument")
                                     .CanExecute(OnOpenFuelCounterDocumentCanExecute,
                                     (Param, Result) => this.OnForbiddenCommandExecuteWithParam<Result>(Param, Result, GkEvents.FuelCounterManager_CreateNewItem),
                                     Depends().On(m_UserPermissionsManager.CanUserEditPumpCounters))
                                     .WithStatus(Result => new MsgData(SeverityLevels.Blocking, GkEvents.FuelCounterManager_CreateNewItem, Result))
                                     .Build()
                    );

                base.RegisterCommand(PrevNozzle =
                                   GkCommandFactory
                                       .CreateCommand(OnPrevNozzleExecute, "PrevNozzle")
                                       .Build()
                );
                
                base.RegisterCommand(NextNozzle =
                                   GkCommandFactory
                                       .CreateCommand(OnNextNozzleExecute, "NextNozzle")
                                       .Build()
                );
                // Init runs before InitSelected, so the permission subscription and the initial
                // false value are in place when the first nozzle is selected.
                Init();
                InitSelected();
            }
        }

        private void InitSelected()
        {
            Selected = m_NozzlesList.FirstOrDefault();
        }

        private void Init()
        {
            // The permission value may be null; in that case nothing is subscribed and the flag
            // keeps its default, and OnClosed repeats this check so it only unsubscribes what was
            // subscribed.
            if (m_UserPermissionsManager.CanUserViewPumpCounters != null)
            {
                m_UserPermissionsManager.CanUserViewPumpCounters.ValueChanged += OnIsCanUserViewPumpCountersChanged;
                // Setting false before reading hides the counters until
                // UpdateCanUserViewPumpCounters has stored the real answer.
                m_CanUserViewPumpCounters.Value = false;
                UpdateCanUserViewPumpCounters();
            }
        }

        void OnIsCanUserViewPumpCountersChanged(object Sender, EventArgs E)
        {
            UpdateCanUserViewPumpCounters();
        }

        void UpdateCanUserViewPumpCounters()
        {
            if (m_UserPermissionsManager.CanUserViewPumpCounters != null)
            {
                // The Result is cast to bool, so the flag follows the same truth test the other
                // methods apply with if (res).
                var res = m_UserPermissionsManager.CanUserViewPumpCounters.GetVal(ResCode.Fail);
                m_CanUserViewPumpCounters.Value = (bool)res;
                // Both the raw result and the value now held by the flag are logged, so a mismatch
                // between them shows in the log.
                m_Log.Info("CanUserViewPumpCounters Result: {0}",res);
                m_Log.Info("CanUserViewPumpCounters: {0}", CanUserViewPumpCounters.GetVal());
            }
        }

        #endregion

        #region Commands

        public ICommand PrevNozzle { get; private set; }
        public ICommand NextNozzle { get; private set; }

        /// <summary>
        /// Ignores the passed value and reads the permission again; a null permission object yields
        /// Fail, so the command cannot run.
        /// </summary>
        private Result OnOpenFuelCounterDocumentCanExecute(Result CanUserEditPumpCounters)
        {
            if (m_UserPermissionsManager.CanUserEditPumpCounters == null)
                return ResCode.Fail;

            var res = m_UserPermissionsManager.CanUserEditPumpCounters.GetVal(ResCode.Fail);
            return res;
        }

        public ICommand OpenFuelCounterDocument { get; private set; }

        /// <summary>
        /// On successful creation the opening is only queued through BeginInvoke, so the Result
        /// returned here reports creation alone; failures while opening are shown through the
        /// status service instead.
        /// </summary>
        private Result OnOpenFuelCounterDocumentExecute(Result CanUserEditPumpCounters)
        {
            m_Log.Trace("Create new FuelCounterDocument");
            Id<CDocument> documentId;
            Result res = m_FuelCounterManager.CreateNewItem(out documentId);

            if (res)
            {
                m_Log.Trace("FuelCounterDocument ready - OpenDocumentScreen()");
                m_DispatcherService.BeginInvoke(() => OpenFuelCounterDocumentScreen(documentId));
            }
            m_Log.Info("FuelCounterDocument creating Result: {0}", res);
            return res;
        }

        /// <summary>
        /// Supplies the base class's not-found result for counter documents.
        /// </summary>
        protected override Result DocumentNotFound()
        {
            return ResCode.Err_FuelCounterDocumentNotFound;
        }

        /// <summary>
        /// A non-null document opens the counters editor window; null falls back to
        /// DocumentNotFound.
        /// </summary>
        protected override Result OpenDocumentScreen(IFuelCounterDocument Document)
        {
            if(Document != null)
                return m_GasKitNavigation.Window.Pos.CountersEditor(Document);
            return DocumentNotFound();
        }

        /// <summary>
        /// Runs on the dispatcher after creation; both the lookup failure and a failed navigation
        /// end in a Background-level status message tagged FuelCounterManager_CreateNewItem.
        /// </summary>
        private Result OpenFuelCounterDocumentScreen(Id<CDocument> DocumentId)
        {
            var document = FindCounterDocument(DocumentId);

            if (document == null)
            {
                // FindCounterDocument has already logged and shown the status, so only the error
                // code is returned here.
                return ResCode.Err_FuelCounterDocumentNotFound;
            }

            Result res = OpenDocumentScreen(document);

            if (!res)
            {
                m_Log.Warning("Can't open FuelCounterDocumentScreen - DocumentId: {0}", DocumentId);
                m_GasKitStatusService.ShowStatus(
                new MsgData(SeverityLevels.Background, GkEvents.FuelCounterManager_CreateNewItem, res));
            }

            return res;
        }

        /// <summary>
        /// Wraps the manager lookup; on a miss it logs an error, shows a Background status with
        /// Err_FuelCounterDocumentNotFound, and returns null.
        /// </summary>
        private IFuelCounterDocument FindCounterDocument(Id<CDocument> DocumentId)
        {
            var document = m_FuelCounterManager.FindItem(DocumentId);

            if (document == null)
            {
                m_Log.Error("FuelCounterDocument {0} not found", DocumentId);
                m_GasKitStatusService.ShowStatus(
                    new MsgData(SeverityLevels.Background,
                        GkEvents.FuelCounterManager_CreateNewItem, ResCode.Err_FuelCounterDocumentNotFound));
                return document;
            }
            return document;
        }

        private Result OnNextNozzleExecute()
        {
            // The neighbouring nozzle is chosen by the list's Next helper from the current
            // Selected; the command reports Ok whatever it returns.
            Selected = m_NozzlesList.Next(Selected);
            return ResCode.Ok;
        }

        private Result OnPrevNozzleExecute()
        {
            // Mirrors OnNextNozzleExecute using the Prev helper.
            Selected = m_NozzlesList.Prev(Selected);
            return ResCode.Ok;
        }
        
        #endregion

        /// <summary>
        /// Removes the handler added in Init so the permission object stops calling into this view
        /// model once the screen is closed, then lets the base class finish closing.
        /// </summary>
        protected override void OnClosed(bool? result)
        {
            if (m_UserPermissionsManager.CanUserViewPumpCounters != null)
                m_UserPermissionsManager.CanUserViewPumpCounters.ValueChanged -= OnIsCanUserViewPumpCountersChanged;
            
            base.OnClosed(result);
        }

    }
}
