/*
 * Drives a fuel pump test screen: the user picks a nozzle and a target volume, starts a device
 * check on the pump, then enters a measured volume and a comment to finalize the test. The nozzle
 * choice and both volumes are held in private editable values, which the nozzle list and the
 * volume editors write through setter callbacks. Command can-execute states are re-evaluated when
 * those values change. Starting a check reads the choice on the dispatcher and calls the pump's
 * test method, and a finished check reveals the finalize section. Closing either stops a running
 * check, or finalizes when that section is shown, and then hides the screen.
 */
using System;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Screens.Configuration.FuelPump;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.DeviceCheckState;
using JetBrains.Annotations;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
    public class FuelPumpTestFuelTemperingViewModel : DeviceCheckStateViewModelBase
    {
        public static readonly Catel.Data.PropertyData IsShowFinalizePumpTestProperty = RegisterProperty("IsShowFinalizePumpTest", typeof(bool), null);

        public static readonly Catel.Data.PropertyData UserCommentProperty = RegisterProperty("UserComment", typeof(string), null);

        public static readonly Catel.Data.PropertyData MeasuredVolumeProperty = RegisterProperty("MeasuredVolume", typeof(double?), null);

        public static readonly Catel.Data.PropertyData NozzlesProperty = RegisterProperty("Nozzles", typeof(IItemsCollectionView<IFuelNozzle>), null);

        public static readonly Catel.Data.PropertyData VolumeProperty = RegisterProperty("Volume", typeof(double?), null);

        public static readonly Catel.Data.PropertyData FuelPumpProperty = RegisterProperty("FuelPump", typeof(IFuelPump), null);

        private readonly IItemsCollectionViewFactory m_BlockingItemsCollectionViewFactory;
        private readonly ILog m_Log;
        /// <summary>
        /// Chosen nozzle, written only by SelectedNozzleSetter from the nozzle list and read on the
        /// dispatcher in StartCheckProc.
        /// </summary>
        private readonly DispatcherEditableValue<IFuelNozzle> m_SelectedNozzle;
        /// <summary>
        /// Target volume behind the Volume editor; while its value is null the check command cannot
        /// run.
        /// </summary>
        private readonly Volume m_Volume;
        /// <summary>
        /// Volume measured after the test; finalizing through the command requires it to be above
        /// zero.
        /// </summary>
        private readonly Volume m_MeasuredVolume;
        /// <summary>
        /// Plain backing fields rather than registered properties, so their setters raise change
        /// notification by hand; UpdateIsShowEmptyValues keeps the two flags opposite.
        /// </summary>
        private bool m_IsShowEmptyValues;
        private bool m_IsShowIsNozzleUp;

        public FuelPumpTestFuelTemperingViewModel(
            IFuelPumpTestFuelTemperingScreen FuelTemperingScreen,
            IAsyncExecutorFactory ExecutorFactory,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
            IBlockingMeasurableEditorFactory MeasurableEditorFactory,
            ILog Log)
            : base(
                FuelTemperingScreen,
                ExecutorFactory,
                DispatcherService,
                GasKitNavigation,
                GkCommandFactory,
                Log)
        {
            m_SelectedNozzle = new DispatcherEditableValue<IFuelNozzle>();
            m_Volume = new Volume();
            m_MeasuredVolume = new Volume();

            Argument.IsNotNull("BlockingItemsCollectionViewFactory", BlockingItemsCollectionViewFactory);
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
            m_BlockingItemsCollectionViewFactory = BlockingItemsCollectionViewFactory;
            m_Log = Log;

            // Taken once from the screen; the pump-state properties below read through it on every
            // access.
            FuelPump = FuelTemperingScreen.FuelPump;

            // Binds the pump's nozzles to m_SelectedNozzle, with every selection routed through
            // SelectedNozzleSetter.
            var builder =
                m_BlockingItemsCollectionViewFactory.Create<IFuelNozzle, IFuelNozzle>(
                    FuelPump.Nozzles,
                    m_SelectedNozzle,
                    Nozzle => Nozzle,
                    SelectedNozzleSetter,
                    "SelectNozzle");
            Nozzles = builder.Build();

            // Both volumes are given measure data built on null before the editors are attached to
            // them.
            m_Volume.UpdateValue(MeasureData.ForMeasurable<IVolume>(null));
            m_MeasuredVolume.UpdateValue(MeasureData.ForMeasurable<IVolume>(null));
            Volume =
                MeasurableEditorFactory.Create(
                    m_Volume,
                    VolumeSetter,
                    "ValueSetter");
            MeasuredVolume =
                MeasurableEditorFactory.Create(
                    m_MeasuredVolume,
                    MeasuredVolumeSetter,
                    "MeasuredValueSetter");

            // Re-evaluates the check command whenever the nozzle choice or target volume changes;
            // the rules themselves are in OnCheckDeviceStateCommandCanExecute.
            CheckDeviceStateCommand.AddCanExecuteDepends(
                Depends()
                    .On(m_SelectedNozzle)
                    .On(m_Volume));

            // The parameter is built at execution time from the current measured-volume editor
            // value and comment, with IsCheckRunning false. Refused attempts are reported under
            // the finalize event, and can-execute is re-evaluated when the measured volume or the
            // comment changes.
            var builderCommand = GkCommandFactory.CreateAsyncCommand<FuelPumpData>(
                    () => new FuelPumpData(FuelPump, MeasuredVolume.Value, UserComment, false),
                    FinalizePumpTestExecute,
                    "FinalizePumtTestExecute")
                .CanExecute(
                    FinalizePumpTestCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_FinalizePumpTest),
                    Depends()
                        .On(m_MeasuredVolume)
                        .On(this, x => x.UserComment))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_FinalizePumpTest, Result));

            RegisterCommand(FinalizePumpTest = builderCommand.Build());
            // Sets the initial visibility flags from the current CheckState before any check has
            // run.
            UpdateIsShowEmptyValues();
        }

        public IFuelPump FuelPump
        {
            get { return GetValue<IFuelPump>(FuelPumpProperty); }
            private set { SetValue(FuelPumpProperty, value); }
        }

        public IItemsCollectionView<IFuelNozzle> Nozzles
        {
            get { return GetValue<IItemsCollectionView<IFuelNozzle>>(NozzlesProperty); }
            private set { SetValue(NozzlesProperty, value); }
        }

        public IValueEditor<double?> Volume { get; private set; }

        public IValueEditor<double?> MeasuredVolume { get; private set; }

        [NotNull] public String UserComment
        {
            get { return GetValue<string>(UserCommentProperty); }
            set { SetValue(UserCommentProperty, value); }
        }

        public Boolean IsShowFinalizePumpTest
        {
            get { return GetValue<bool>(IsShowFinalizePumpTestProperty); }
            private set { SetValue(IsShowFinalizePumpTestProperty, value); }
        }

        /// <summary>
        /// Public route to set the flag, since the property's own setter is private.
        /// </summary>
        public void SetIsShowFinalizePumpTestForGasKitScreenViewer(Boolean Value)
        {
            IsShowFinalizePumpTest = Value;
        }

        /// <summary>
        /// Each of these proxies returns the pump's current-test value directly; no change
        /// notification is raised here.
        /// </summary>
        public IValue<Double?> TotalVolume
        {
            get { return FuelPump.CurrentCheckTestPumpTotalVolume; }
        }

        public IValue<PumpStates?> CurrentPostState
        {
            get { return FuelPump.CurrentCheckTestPumpCurrentPostState; }
        }

        public IValue<Double?> CurrentVolume
        {
            get { return FuelPump.CurrentCheckTestPumpCurrentVolume; }
        }

        public IValue<bool?> IsNozzleUp
        {
            get { return FuelPump.CurrentCheckTestPumpIsNozzleUp; }
        }

        public IValue<Num<CNozzle>> NozzleNum
        {
            get { return FuelPump.CurrentCheckTestPumpNozzleNum; }
        }

        public Boolean IsShowEmptyValues
        {
            get { return m_IsShowEmptyValues; }
            set
            {
                m_IsShowEmptyValues = value;
                Logs.Debug(m_Log, "IsShowEmptyValues: {0}", m_IsShowEmptyValues);
                RaisePropertyChanged("IsShowEmptyValues");
            }
        }

        public Boolean IsShowIsNozzleUp
        {
            get { return m_IsShowIsNozzleUp; }
            set
            {
                m_IsShowIsNozzleUp = value;
                Logs.Debug(m_Log, "IsShowIsNozzleUp: {0}", m_IsShowIsNozzleUp);
                RaisePropertyChanged("IsShowIsNozzleUp");
            }
        }

        public ICommand FinalizePumpTest { get; private set; }

        /// <summary>
        /// Refreshes the visibility flags before the base handling of the start result.
        /// </summary>
        protected override void OnStartCheckExecuted(Result Res)
        {
            UpdateIsShowEmptyValues();
            base.OnStartCheckExecuted(Res);
        }

        /// <summary>
        /// The nozzle's RealNum and the target volume are copied out inside the dispatcher call and
        /// passed to the pump after it. The can-execute check has already required a selected
        /// nozzle and a target volume.
        /// </summary>
        protected override Result StartCheckProc()
        {
            var num = new Num<CNozzle>();
            double? volume = null;
            m_DispatcherService.Invoke(
                () =>
                    {
                        num = m_SelectedNozzle.Value.RealNum.Value;
                        volume = m_Volume.Value;
                    });
            return FuelPump.CheckDeviceStateTestPump(volume, num);
        }

        /// <summary>
        /// Snapshot for closing; it records whether a check is still running, which decides the
        /// close path.
        /// </summary>
        protected override object CreateCloseCommandData()
        {
            return new FuelPumpData(
                FuelPump,
                m_MeasuredVolume.Value,
                UserComment,
                FuelPump.IsCheckRunning.GetVal());
        }

        /// <summary>
        /// Any other data type fails. A running check is only stopped and the screen stays open.
        /// Otherwise, if the finalize section is shown, the pump is finalized with a null volume
        /// taken as 0 and a null comment as empty, and the screen hides whatever FinalizePumpTest
        /// returns.
        /// </summary>
        protected override Result OnCloseCommandExecute(object Data)
        {
            if (!(Data is FuelPumpData))
                return Result.Fail;
            var pumpData = (FuelPumpData) Data;
            if (pumpData.IsCheckRunning)
                return pumpData.FuelPump.StopCheckingDeviceState();
            if (IsShowFinalizePumpTest)
            {
                pumpData.FuelPump.FinalizePumpTest(
                    pumpData.MeasuredVolume ?? 0d,
                    pumpData.UserComment ?? "");
            }
            return m_DispatcherService.InvokeWithResult(() => m_Screen.Hide());
        }

        private Result SelectedNozzleSetter(IFuelNozzle Nozzle)
        {
            m_SelectedNozzle.Value = Nozzle;
            return Result.Success;
        }

        /// <summary>
        /// Example: a volume of 10 with no nozzle chosen gives Fail; a chosen nozzle whose Num
        /// fails CheckIsValid also gives Fail; only when both pass does the base rule decide.
        /// </summary>
        protected override Result OnCheckDeviceStateCommandCanExecute()
        {
            if (m_Volume.Value == null)
                return Result.Fail;
            if (m_SelectedNozzle.Value == null || !m_SelectedNozzle.Value.Num.CheckIsValid())
                return Result.Fail;
            return base.OnCheckDeviceStateCommandCanExecute();
        }

        /// <summary>
        /// Any finished check, whatever its state, reveals the finalize section and hides the
        /// nozzle-up indicator before the base handling.
        /// </summary>
        protected override void DeviceCheckFinished(DeviceCheckStateEnum DeviceCheckState, Result Res)
        {
            IsShowFinalizePumpTest = true;
            IsShowIsNozzleUp = false;
            base.DeviceCheckFinished(DeviceCheckState, Res);
        }

        /// <summary>
        /// A null pump is logged and fails. A failing pump result is returned without hiding the
        /// screen; on success the screen is hidden on the dispatcher.
        /// </summary>
        private Result FinalizePumpTestExecute(FuelPumpData Data)
        {
            if (Data.FuelPump == null)
            {
                Logs.Warning(m_Log, "FinalizePumpTestExecute(): Data.FuelPump == null");
                return Result.Fail;
            }
            var res = Data.FuelPump.FinalizePumpTest(Data.MeasuredVolume, Data.UserComment);
            if (!res)
                return res;
            return m_DispatcherService.InvokeWithResult(FinalizePumpExecuted);
        }

        private Result FinalizePumpExecuted()
        {
            return m_Screen.Hide();
        }

        /// <summary>
        /// Ignores its parameter and reads the fields. Example: measured 0 gives Fail, 12.5 with an
        /// empty comment gives Fail, and 12.5 with "ok" gives Success.
        /// </summary>
        private Result FinalizePumpTestCanExecute(FuelPumpData Data)
        {
            if (m_MeasuredVolume.Value == null || m_MeasuredVolume.Value <= 0d || string.IsNullOrEmpty(UserComment))
                return Result.Fail;
            return Result.Success;
        }

        /// <summary>
        /// Both setters store the editor's raw value into the backing volume and always succeed.
        /// </summary>
        private Result VolumeSetter(MeasureData<IVolume> Volume)
        {
            m_Volume.Value = Volume.Value;
            return Result.Success;
        }

        private Result MeasuredVolumeSetter(MeasureData<IVolume> Volume)
        {
            m_MeasuredVolume.Value = Volume.Value;
            return Result.Success;
        }

        /// <summary>
        /// Example: with CheckState NotStarted the empty values show and the nozzle-up indicator is
        /// hidden; any other state reverses both.
        /// </summary>
        private void UpdateIsShowEmptyValues()
        {
            IsShowEmptyValues = CheckState == DeviceCheckStateEnum.NotStarted;
            IsShowIsNozzleUp = !IsShowEmptyValues;
        }

        /// <summary>
        /// Immutable snapshot passed to the commands. The constructor chains to this() so that the
        /// auto-properties can be assigned in a struct.
        /// </summary>
        private struct FuelPumpData
        {
            public IFuelPump FuelPump { get; private set; }

            [CanBeNull] public double? MeasuredVolume { get; private set; }

            public string UserComment { get; private set; }

            public bool IsCheckRunning { get; private set; }

            public FuelPumpData(IFuelPump FuelPump, [CanBeNull] double? MeasuredVolume, string UserComment, bool IsCheckRunning) : this()
            {
                this.FuelPump = FuelPump;
                this.MeasuredVolume = MeasuredVolume;
                this.UserComment = UserComment;
                this.IsCheckRunning = IsCheckRunning;
            }
        }
    }
}
