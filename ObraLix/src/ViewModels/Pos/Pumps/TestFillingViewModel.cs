/*
 * Runs a pump test filling. The constructor starts a background task that creates a test-filling
 * basket for the first pump. The basket and its test purchase are set only when that task reports
 * success, and then Init builds the pump and nozzle selectors, the volume and comment editors, and
 * the command dependencies. Until then both fields are null, and the can-execute checks that test
 * them return InvalidCommandExecution. Commands start and stop the pump, print the result cheque,
 * and close the basket before navigating back. A later change of the purchase's pump id rebuilds
 * the nozzle list through PumpChanged.
 */
using System;

using Catel.Data;

using CoreCli;
using CoreCli.Log;

using CoreCs.Builders;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Collections;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Services;
using CoreCs.Tasks.Executor;

using LibCsMvvm.Commands;

using VelveTo.SalesManager.FuelManager;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Pumps;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;

namespace ObraLix.ViewModels.Pos.Pumps
{
    public class TestFillingViewModel : GkViewModelBase
    {
        /// <summary>
        /// Created and registered for disposal in the constructor; its Finished event is the one
        /// place where m_TestFillingBaket and m_TestFillingPurchase get assigned.
        /// </summary>
        private readonly CreateTestFillingBasketTask m_CreateTestFillingBasketTask;
        
        #region Fields
        /// <summary>
        /// Register the Nozzles property so it is known in the class.
        /// </summary>
        public static readonly PropertyData NozzlesProperty = RegisterProperty<TestFillingViewModel, IItemsCollectionView<IFuelNozzle>>(x => x.Nozzles);
        /// <summary>
        /// Register the Volume property so it is known in the class.
        /// </summary>
        public static readonly PropertyData VolumeProperty = RegisterProperty<TestFillingViewModel, IVolumeEditor>(x => x.Volume);
        /// <summary>
        /// Register the MeasuredVolume property so it is known in the class.
        /// </summary>
        public static readonly PropertyData MeasuredVolumeProperty = RegisterProperty<TestFillingViewModel, IVolumeEditor>(x => x.MeasuredVolume);
        /// <summary>
        /// Register the UserComment property so it is known in the class.
        /// </summary>
        public static readonly PropertyData UserCommentProperty = RegisterProperty<TestFillingViewModel, IValueEditor<string>>(x => x.UserComment);
        /// <summary>
        /// Register the CurrentVolume property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CurrentVolumeProperty = RegisterProperty<TestFillingViewModel, IVolume>(x => x.CurrentVolume);
        /// <summary>
        /// Register the CurrentPostState property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CurrentPostStateProperty = RegisterProperty<TestFillingViewModel, IValue<PumpStates?>>(x => x.CurrentPostState);
        /// <summary>
        /// Register the CanFuelTestSetMeasuredVolume property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CanFuelTestSetMeasuredVolumeProperty = RegisterProperty<TestFillingViewModel, IValue<CoreCli.Result>>(x => x.CanFuelTestSetMeasuredVolume);
        /// <summary>
        /// Register the Pumps property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PumpsProperty = RegisterProperty<TestFillingViewModel, IItemsCollectionView<IFuelPump>>(x => x.Pumps);
        #endregion

        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IItemsCollectionViewFactory m_BlockingItemsCollectionViewFactory;
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorFactory;
        private readonly IValueEditorFactory m_ValueEditorFactory;
        /// <summary>
        /// Backing field for IsCheckRunning, which is raised by hand instead of through a
        /// registered property.
        /// </summary>
        private bool m_IsCheckRunning;
        /// <summary>
        /// Holds the selected nozzle: the nozzle mapper writes into it, and the Nozzles view reads
        /// it as its selection, so both stay on the same value.
        /// </summary>
        private readonly DispatcherEditableValue<IFuelNozzle> m_SelectedNozzle = new DispatcherEditableValue<IFuelNozzle>();
        /// <summary>
        /// Null until the basket task finishes successfully; the command data lambdas read it each
        /// time they run, so they see it once it is assigned.
        /// </summary>
        private IBasket m_TestFillingBaket;
        /// <summary>
        /// Taken from the basket in the finished handler; Init and PumpChanged dereference it
        /// without a null check, so they must run only after it is set.
        /// </summary>
        private IFuelPurchase m_TestFillingPurchase;
        /// <summary>
        /// Replaced on each pump change; the old mapper is destroyed before the new one is
        /// registered, so only one mapper writes to m_SelectedNozzle.
        /// </summary>
        private IDisposable m_NozzlesMapper;
        private readonly ILog m_Log;

        public TestFillingViewModel(ITestFillingScreen Screen, IFuelPumpsManager FuelPumpsManager, ITestFillingManager TestFillingManager,
                                    IGasKitStatusService GasKitStatusService, IGasKitNavigation GasKitNavigation, IDispatcherService DispatcherService,
                                    IGkCommandFactory GkCommandFactory, IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
                                    IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorFactory, IAsyncExecutorFactory ExecutorFactory,
                                    IValueEditorFactory ValueEditorFactory,
                                    ILog Log)
        {
            m_Log = Log;
            m_FuelPumpsManager = FuelPumpsManager;
            m_GasKitStatusService = GasKitStatusService;
            m_GasKitNavigation = GasKitNavigation;
            m_DispatcherService = DispatcherService;
            m_BlockingItemsCollectionViewFactory = BlockingItemsCollectionViewFactory;
            m_MeasurableEditorFactory = MeasurableEditorFactory;
            m_ValueEditorFactory = ValueEditorFactory;

            // The data factory reads m_TestFillingPurchase when the command is evaluated, not here
            // in the constructor, where it is still null. Refused execution is reported through
            // OnForbiddenCommandExecuteWithParam with the FinalizePumpTest event, and the
            // execution result is shown as a blocking status.
            RegisterCommand(StartFillingTest = GkCommandFactory
                .CreateAsyncCommand(() => new FuelPumpData(m_TestFillingPurchase),
                                    OnStartFillingTestExecute, "FinalizePumtTestExecute")
                .CanExecute(OnStartFillingTestCanExecute, 
                    (Param, Result) => 
                        OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_FinalizePumpTest) )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_FinalizePumpTest,Result))
                .Build());

            // Reuses the start command's name string and event, so start and stop failures are
            // reported with the same event.
            RegisterCommand(StopFillingTest = GkCommandFactory
                .CreateAsyncCommand(() => new FuelPumpData(m_TestFillingPurchase),
                                    OnStopFillingTestExecute, "FinalizePumtTestExecute")
                .CanExecute(OnStopFillingTestCanExecute,
                    (Param, Result) =>
                        OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_FinalizePumpTest))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_FinalizePumpTest, Result))
                .Build());

            // The data snapshot takes the basket and its current comment at evaluation time.
            RegisterCommand(PrintFuelTestResultCheque = GkCommandFactory
                .CreateAsyncCommand(() => new PrintChequeData(m_TestFillingBaket), OnPrintFuelTestResultChequeExecute, "PrintFuelTestResultCheque")
                .CanExecute(OnPrintFuelTestResultChequeCanExecute, 
                  (Param, Result) =>
                                OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_FinalizePumpTest) )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_FinalizePumpTest, Result))
                .Build());

            // Reports refusals and results under TestFilling_Close rather than the pump-test event
            // used by the other commands.
            RegisterCommand(CloseBasket = GkCommandFactory
                .CreateAsyncCommand(() => new CloseBasketData(m_TestFillingBaket), OnCloseBasketExecute, "CloseBasket")
                .CanExecute(OnCloseBasketCanExecute, 
                    (Data, Result) => 
                        OnForbiddenCommandExecuteWithParam(Data, Result, GkEvents.TestFilling_Close))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.TestFilling_Close, Result))
                .Build());

            // The task gets its own log derived from m_Log under an added name. Finished is
            // subscribed before Run, so the handler is attached before the task can report
            // completion.
            RegisterDisposable(m_CreateTestFillingBasketTask = new CreateTestFillingBasketTask(TestFillingManager, ExecutorFactory, m_Log.DuplicateAdd("TestFillingBasketMaker")));
            m_CreateTestFillingBasketTask.Finished += CreateTestFillingBasketTaskOnFinished;
            // The basket is created for the first pump in the manager's list. For example, with
            // pumps whose ids are 3 and 5, Run(3) is called, and the user may switch pumps later
            // through Pumps.
            if (FuelPumpsManager.Items.Count > 0)
                m_CreateTestFillingBasketTask.Run(FuelPumpsManager.Items[0].Id);
            else
            {
                // With no pumps, no basket is created and Init never runs, so the editors and
                // views stay unset and every command whose can-execute check tests the basket or
                // purchase returns InvalidCommandExecution.
                if (Logs.IsWarning(m_Log)) 
                    Logs.Warning(m_Log, "Try to run test filling without pumps.");
                TraceEx.Fail("Try to run test filling without pumps.");
            }
            
        }

        #region Properties

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public IItemsCollectionView<IFuelPump> Pumps
        {
            get { return GetValue<IItemsCollectionView<IFuelPump>>(PumpsProperty); }
            private set { SetValue(PumpsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public IItemsCollectionView<IFuelNozzle> Nozzles
        {
            get { return GetValue<IItemsCollectionView<IFuelNozzle>>(NozzlesProperty); }
            private set { SetValue(NozzlesProperty, value); }
        }
        

        /// <summary>
        /// Gets or sets PreSet
        /// </summary>
        public IVolumeEditor Volume
        {
            get { return GetValue<IVolumeEditor>(VolumeProperty); }
            private set { SetValue(VolumeProperty, value); }
        }

        /// <summary>
        /// Gets or sets MeasuredVolume
        /// </summary>
        public IVolumeEditor MeasuredVolume
        {
            get { return GetValue<IVolumeEditor>(MeasuredVolumeProperty); }
            private set { SetValue(MeasuredVolumeProperty, value); }
        }
        public IValueEditor<string> UserComment
        {
            get { return GetValue<IValueEditor<string>>(UserCommentProperty); }
            private set { SetValue(UserCommentProperty, value); }
        }
        public IVolume CurrentVolume
        {
            get { return GetValue<IVolume>(CurrentVolumeProperty); }
            private set { SetValue(CurrentVolumeProperty, value); }
        }
        public IValue<PumpStates?> CurrentPostState
        {
            get { return GetValue<IValue<PumpStates?>>(CurrentPostStateProperty); }
            private set { SetValue(CurrentPostStateProperty, value); }
        }
        public IValue<CoreCli.Result> CanFuelTestSetMeasuredVolume
        {
            get { return GetValue<IValue<CoreCli.Result>>(CanFuelTestSetMeasuredVolumeProperty); }
            private set { SetValue(CanFuelTestSetMeasuredVolumeProperty, value); }
        }

        /// <summary>
        /// A plain field with a manual RaisePropertyChanged, so bindings still get notified
        /// although it is not a registered property.
        /// </summary>
        public bool IsCheckRunning
        {
            get { return m_IsCheckRunning; }
            set
            {
                m_IsCheckRunning = value;
                RaisePropertyChanged("IsCheckRunning");
            }
        }

        #endregion

        #region Commands

        #region StartFillingTestCommand

        public ICommand StartFillingTest { get; private set; }

        /// <summary>
        /// Wraps the purchase the command is evaluated with; the chained this() initializes the
        /// auto-property backing fields so the struct constructor may assign the property.
        /// </summary>
        private struct FuelPumpData
        {
            public FuelPumpData(IFuelPurchase FuelPurchase) : this()
            {
                this.FuelPurchase = FuelPurchase;
            }
            public IFuelPurchase FuelPurchase { get; private set; }
        }
        /// <summary>
        /// The flag is raised before StartPump is called through CheckDeviceState, and it is set
        /// whatever result StartPump returns.
        /// </summary>
        private Result OnStartFillingTestExecute(FuelPumpData Arg)
        {
            IsCheckRunning = true;
            return CheckDeviceState();
        }

        /// <summary>
        /// Tests the field rather than Arg; otherwise it returns the current CanStartPump result,
        /// and Init makes the command re-check when that value changes.
        /// </summary>
        private Result OnStartFillingTestCanExecute(FuelPumpData Arg)
        {
            if (m_TestFillingPurchase == null)
                return ResCode.InvalidCommandExecution;
            return m_TestFillingPurchase.CanStartPump.Value;
        }
        #endregion

        #region StopFillingTestCommand

        public ICommand StopFillingTest { get; private set; }

        /// <summary>
        /// Dereferences Arg.FuelPurchase directly and relies on the can-execute check having
        /// refused a null purchase.
        /// </summary>
        private Result OnStopFillingTestExecute(FuelPumpData Arg)
        {
            return Arg.FuelPurchase.StopPump();
        }

        private Result OnStopFillingTestCanExecute(FuelPumpData Arg)
        {
            if (m_TestFillingPurchase == null)
                return ResCode.InvalidCommandExecution;
            return m_TestFillingPurchase.CanStopPump.Value;
        }
        #endregion

        #region PrintFuelTestResultChequeCommand

        public ICommand PrintFuelTestResultCheque { get; private set; }
        /// <summary>
        /// Comment is read from the basket only when a basket exists; with a null basket it stays
        /// null.
        /// </summary>
        private struct PrintChequeData
        {
            public PrintChequeData(IBasket Basket) 
                : this()
            {
                this.Basket = Basket;
                if (Basket != null)
                    Comment = Basket.FuelTestComment.Value;
            }

            public IBasket Basket { get; private set; }
            public String Comment { get; private set; }
        }
        private Result OnPrintFuelTestResultChequeExecute(PrintChequeData Data)
        {
            return Data.Basket.PrintFuelTestResultCheque();
        }

        /// <summary>
        /// A null basket is refused here, which is what lets the execute method call
        /// PrintFuelTestResultCheque without its own check.
        /// </summary>
        private Result OnPrintFuelTestResultChequeCanExecute(PrintChequeData Arg)
        {
            if (Arg.Basket == null)
                return ResCode.InvalidCommandExecution;
            return Arg.Basket.CanFuelTestPrintResultCheque.Value;
        }
        #endregion

        #region CloseBasketCommand

        public ICommand CloseBasket { get; private set; }

        private struct CloseBasketData
        {
            public CloseBasketData(IBasket Basket) : this()
            {
                this.Basket = Basket;
            }
            public IBasket Basket { get; private set; }
        }
        /// <summary>
        /// Checks for a null basket itself as well. If Close fails, that result is returned and
        /// nothing navigates. On success the Back navigation is queued on the dispatcher instead of
        /// run inline, and ReturningPop is returned.
        /// </summary>
        private Result OnCloseBasketExecute(CloseBasketData Arg)
        {
            if (Arg.Basket == null)
                return ResCode.InvalidCommandExecution;
            var res = Arg.Basket.Close();
            if (!res)
                return res;
            m_DispatcherService.BeginInvoke(() => m_GasKitNavigation.Back());
            return ResCode.ReturningPop;
        }
        private Result OnCloseBasketCanExecute(CloseBasketData Arg)
        {
            if (Arg.Basket == null)
                return ResCode.InvalidCommandExecution;
            return Arg.Basket.CanCloseBasket.Value;
        }
        #endregion

        /// <summary>
        /// Needs both the basket and the purchase to be set. Selecting a pump in Pumps calls
        /// SetPumpNozzle with that pump's id and nozzle number 1, so choosing pump 5 sets pump 5,
        /// nozzle 1. The selected pump follows PumpIdVal.
        /// </summary>
        private void Init()
        {
            Pumps = 
                m_BlockingItemsCollectionViewFactory
                    .Create(m_FuelPumpsManager.Items,
                            m_TestFillingPurchase.PumpIdVal,
                            Pump => Pump.Id,
                            PumpId => 
                                m_TestFillingPurchase
                                    .SetPumpNozzle(PumpId, new Num<CNozzle>(1)), "SelectPump")
                    .Async()
                    .Build();
            // Fills Nozzles and CurrentPostState for the pump the purchase starts with; later pump
            // changes reach PumpChanged through the PumpIdVal subscription.
            PumpChanged();
            // Shows the purchase's expected order volume, writes edits through SetExpectedVolume,
            // and reports results as background-level TestFilling_SetTestVolume messages.
            Volume = 
                m_MeasurableEditorFactory
                    .Create(m_TestFillingPurchase.DisplayExpectedOrderVolume,
                            SetExpectedVolume, Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.TestFilling_SetTestVolume, Result),
                            "Purchase_ExpectedVolume", false);

            // Edits the measured volume stored on the basket rather than the purchase; results are
            // reported as background-level messages.
            MeasuredVolume =
                m_MeasurableEditorFactory.Create(m_TestFillingBaket.FuelTestMeasuredVolume, 
                                               SetMeasuredVolume, Result => new MessageData<GkEvents>(SeverityLevels.Background,GkEvents.TestFilling_SetMeasuredVolume, Result),
                                               "MeasuredValueSetter", false);

            // The comment editor writes through SetComment and is built as async, like the pump
            // and nozzle selectors.
            UserComment = m_ValueEditorFactory.Create(m_TestFillingBaket.FuelTestComment, SetComment, "CommentSetter")
                .Async()
                .Build();
            CurrentVolume = m_TestFillingPurchase.DisplayCurrentQuantity;

            // Exposes the basket's own value object directly, so the view follows its changes
            // without copying.
            CanFuelTestSetMeasuredVolume = m_TestFillingBaket.CanFuelTestSetMeasuredVolume;
                
            // Each command re-evaluates its can-execute when the value it checks changes; without
            // these calls the buttons would keep their state from before Init.
            StartFillingTest.UpdateCanExecuteDepends(Depends().On(m_TestFillingPurchase.CanStartPump));
            PrintFuelTestResultCheque.UpdateCanExecuteDepends(Depends().On(m_TestFillingBaket.CanFuelTestPrintResultCheque));
            CloseBasket.UpdateCanExecuteDepends(Depends().On(m_TestFillingBaket.CanCloseBasket));
            StopFillingTest.UpdateCanExecuteDepends(Depends().On(m_TestFillingPurchase.CanStopPump));
        }

        private Result SetComment(String Comment)
        {
            return m_TestFillingBaket.SetFuelTestComment(Comment);
        }

        /// <summary>
        /// Rebuilds everything tied to the current pump: looks up the pump by PumpIdVal, replaces
        /// the nozzle mapper and nozzle view, and points CurrentPostState at that pump's display
        /// status.
        /// </summary>
        private void PumpChanged()
        {
            IFuelPump newPump = m_FuelPumpsManager.FindItem(m_TestFillingPurchase.PumpIdVal.Value);
            if (m_NozzlesMapper!=null)
                DestroyDisposable(m_NozzlesMapper);
            // The mapper follows NozzleIdVal within the new pump's Nozzles, with
            // NullFuelNozzle.Instance passed alongside, and its callback writes each mapped nozzle
            // into m_SelectedNozzle.
            RegisterDisposable(m_NozzlesMapper = new ObservableCollectionNumItemIdMapper<IFuelNozzle, CNozzle>(m_TestFillingPurchase.NozzleIdVal,NullFuelNozzle.Instance,
                                                                                                              Item1 => m_SelectedNozzle.Value = Item1, newPump.Nozzles));
            // Nozzles are keyed by the nozzle object itself. Picking one calls SetPumpNozzle with
            // that nozzle's own pump id and number, which in turn drives the purchase's ids and
            // the mapper.
            Nozzles =  m_BlockingItemsCollectionViewFactory
                .Create(newPump.Nozzles,m_SelectedNozzle,
                        Nozzle => Nozzle,
                        Nozzle => m_TestFillingPurchase.SetPumpNozzle(Nozzle.PumpId, Nozzle.Num.Value), "SelectNozzle")
                .Async()
                .Build();
            CurrentPostState = newPump.DisplayData.DisplayStatus;
        }

        /// <summary>
        /// Handles the task outcome. A failed result is shown as a blocking PumpTestFilling status
        /// and nothing more happens. A null basket with a successful result triggers an assertion
        /// and is reported as ErrorInParameters. Otherwise the basket and purchase are stored, the
        /// subscription is made, and Init runs.
        /// </summary>
        private void CreateTestFillingBasketTaskOnFinished(Object Sender, BasketReadyEventArgs Args)
        {
            Result res = Args.Res;
            if (!res)
            {
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.PumpTestFilling, res));
                return;
            }
            IBasket basket = Args.Basket;
            if (basket == null)
            {
                TraceEx.Fail("Basket should not be null");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.PumpTestFilling, ResCode.ErrorInParameters));
                return;
            }
            m_TestFillingBaket = basket;
            m_TestFillingPurchase = basket.GetTestFillingPurchase();
            // Subscribed before Init so that a pump change made through the Pumps selector
            // rebuilds the nozzle list; Init itself handles the starting pump.
            m_TestFillingPurchase.PumpIdVal.ValueChanged += PumpIdValOnValueChanged;
            
            Init();
        }

        private void PumpIdValOnValueChanged(Object Sender, EventArgs EventArgs)
        {
            PumpChanged();
        }

        /// <summary>
        /// Passes the measured data unchanged to the purchase and returns its result to the volume
        /// editor.
        /// </summary>
        private Result SetExpectedVolume(MeasureData<IVolume> VolumeData)
        {
            return m_TestFillingPurchase.SetDisplayExpectedOrderVolume(VolumeData);
        }
        /// <summary>
        /// Same pattern as SetExpectedVolume, but it targets the basket's measured volume.
        /// </summary>
        private Result SetMeasuredVolume(MeasureData<IVolume> VolumeData)
        {
            return m_TestFillingBaket.SetFuelTestMeasuredVolume(VolumeData);
        }

        /// <summary>
        /// A thin wrapper; the start command reaches StartPump through this method.
        /// </summary>
        private Result CheckDeviceState()
        {
            return m_TestFillingPurchase.StartPump();
        }
        /// <summary>
        /// Wraps StopPump the same way, while the stop command calls StopPump on its own data
        /// snapshot.
        /// </summary>
        private Result StopCheckingDeviceState()
        {
            return m_TestFillingPurchase.StopPump();
        }
        #endregion

    }
}
