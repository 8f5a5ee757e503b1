/*
 * Runs a device check for a configuration screen and turns its outcome into CheckState, Error and
 * IsCheckRunning for binding. A run sets the running flags, resets state through BeforeStartCheck,
 * and runs StartCheckProc on an executor. A failing executor result ends the run at once with an
 * error. A good result subscribes to the checkable's IsCheckRunning value and waits for it to go
 * false before reading CurrentCheckState. m_ExecutorRunning is shared by both commands' CanExecute
 * checks and blocks them while the executor is busy. Subclasses customise the run through the
 * virtual StartCheckProc, BeforeStartCheck, DeviceCheckFinished and close handlers.
 */
namespace ObraLix.ViewModels.Configuration.DeviceCheckState
{
    using System;
    using System.Diagnostics;
    using Catel;
    using Catel.Data;
    using CoreCli.Log;
    using CoreCs.Builders;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values.common.Value;
    using CoreCli;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Screens.Configuration;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands.factories;
    using LibCsMvvm.Commands;

    public class DeviceCheckStateViewModelBase : GkViewModelBase
    {
        /// <summary>
        /// Catel-registered properties; their setters write a trace log line before storing the
        /// value.
        /// </summary>
        public static readonly PropertyData CheckStateProperty = RegisterProperty("CheckState", typeof(DeviceCheckStateEnum));

        public static readonly PropertyData ErrorProperty = RegisterProperty("Error", typeof(Result?));

        public static readonly PropertyData IsCheckRunningProperty = RegisterProperty("IsCheckRunning", typeof(bool));

        /// <summary>
        /// Source of the check; its nullable IsCheckRunning and CurrentCheckState values decide
        /// when a run has ended and how it ended.
        /// </summary>
        private readonly ICheckable m_Checkable;

        /// <summary>
        /// True only from RunStartCheckExecutor until the executor's result arrives; both commands
        /// depend on it, so their CanExecute is re-evaluated when it changes.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_ExecutorRunning = new DispatcherEditableValue<bool>();

        protected readonly IDeviceCheckStateScreen m_Screen;

        protected readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitNavigation m_GasKitNavigation;

        private readonly IExecutor<Result> m_StartCheckExecutor;
        private readonly ILog m_Log;

        /// <summary>
        /// Uses the screen's own Checkable as the check source; subclasses can pass a different one
        /// through the protected constructor.
        /// </summary>
        public DeviceCheckStateViewModelBase(
            IDeviceCheckStateScreen Screen,
            IAsyncExecutorFactory ExecutorFactory,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            ILog Log)
            : this(Screen, Screen.Checkable, ExecutorFactory, DispatcherService, GasKitNavigation, GkCommandFactory, Log)
        {
        }

        protected DeviceCheckStateViewModelBase(
            IDeviceCheckStateScreen Screen,
            ICheckable Checkable,
            IAsyncExecutorFactory ExecutorFactory,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            ILog Log)
        {
            Argument.IsNotNull("Screen", Screen);
            Argument.IsNotNull("Checkable", Checkable);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            this.m_Log = this.CreateLog(Log);

            this.m_Screen = Screen;
            this.m_Checkable = Checkable;
            this.m_DispatcherService = DispatcherService;
            this.m_GasKitNavigation = GasKitNavigation;
            // The executor runs StartCheckProc, and its Result comes back through
            // OnStartCheckExecuted.
            this.m_StartCheckExecutor = ExecutorFactory.Create(this.StartCheckProc, "Device_CheckState");

            // Close is refused while the executor runs, and a refused attempt is reported with
            // Configurator_CloseDeviceCheck. Its results are published as blocking messages. Its
            // data is built by CreateCloseCommandData.
            this.CloseCommand = GkCommandFactory.CreateAsyncCommand<object>(this.CreateCloseCommandData, this.OnCloseCommandExecute, "CloseDeviceCheck")
                        .CanExecute(
                            this.OnCloseCommandCanExecute,
                            (Param, Result) => this.OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_CloseDeviceCheck),
                            this.Depends().On(this.m_ExecutorRunning)
                        )
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_CloseDeviceCheck, Result))
                    .Build();
            this.RegisterCommand(this.CloseCommand);

            // Check is refused while either the executor or the checkable is running; it depends
            // on both values so it re-enables when the later of the two drops.
            this.CheckDeviceStateCommand = GkCommandFactory.CreateCommand(this.OnCheckDeviceStateCommandExecute, "CheckDeviceState")
                        .CanExecute(
                            this.OnCheckDeviceStateCommandCanExecute,
                            result => this.OnForbiddenCommandExecuteWithoutParam(result, GkEvents.Configurator_CheckDevice),
                            this.Depends().On(this.m_ExecutorRunning).On(this.m_Checkable.IsCheckRunning)
                        )
                        .Build();

            this.RegisterCommand(this.CheckDeviceStateCommand);
        }

        public DeviceCheckStateEnum CheckState
        {
            get { return this.GetValue<DeviceCheckStateEnum>(CheckStateProperty); }
            protected set
            {
                if (Logs.IsTrace(this.m_Log))
                {
                    Logs.Trace(this.m_Log, "set_CheckState() - {0}", value);
                }

                this.SetValue(CheckStateProperty, value);
            }
        }

        /// <summary>
        /// Null when there is no error; BeforeStartCheck clears it at the start of each run.
        /// </summary>
        public Result? Error
        {
            get { return this.GetValue<Result?>(ErrorProperty); }
            protected set
            {
                if (Logs.IsTrace(this.m_Log))
                {
                    Logs.Trace(this.m_Log, "set_Error() - {0}", !value.HasValue ? "null" : value.Value.ToString());
                }

                this.SetValue(ErrorProperty, value);
            }
        }

        /// <summary>
        /// Stays true for the whole run: unlike m_ExecutorRunning, it drops only on an executor
        /// failure or in OnCheckRunningEnded.
        /// </summary>
        public bool IsCheckRunning
        {
            get { return this.GetValue<bool>(IsCheckRunningProperty); }
            protected set { this.SetValue(IsCheckRunningProperty, value); }
        }

        public ICommand CloseCommand { get; private set; }
        public ICommand CheckDeviceStateCommand { get; private set; }

        /// <summary>
        /// Overrides must call the base method, or the private result handling never runs and the
        /// run never leaves Initializing.
        /// </summary>
        protected virtual void OnStartCheckExecuted(Result Res)
        {
            this.OnStartCheckExecutorExecuted(Res);
        }

        /// <summary>
        /// The flags are raised before BeforeStartCheck and Run, so both commands are already
        /// refused when the work starts.
        /// </summary>
        protected void RunStartCheckExecutor()
        {
            if (Logs.IsTrace(this.m_Log))
            {
                Logs.Trace(this.m_Log, "RunStartCheckExecutor()");
            }

            this.IsCheckRunning = true;
            this.m_ExecutorRunning.Value = true;
            this.BeforeStartCheck();
            this.m_StartCheckExecutor.Run(this.OnStartCheckExecuted, true);
        }

        /// <summary>
        /// Event-handler form of the result callback; it unpacks Args.Result and forwards it to the
        /// virtual hook.
        /// </summary>
        private void OnStartCheckExecuted(object Sender, TaskExecutedEventArgs<object, Result> Args)
        {
            this.OnStartCheckExecuted(Args.Result);
        }

        private void OnStartCheckExecutorExecuted(Result Res)
        {
            if (Logs.IsTrace(this.m_Log))
            {
                Logs.Trace(this.m_Log, "OnStartCheckExecutorExecuted() - Res: {0}", Res);
            }

            this.m_ExecutorRunning.Value = false;

            // A failing executor result ends the run here without waiting on the checkable, and
            // stores the executor's Result as the Error.
            if (!Res)
            {
                this.CheckState = DeviceCheckStateEnum.CheckEndedWithError;
                this.Error = Res;
                this.IsCheckRunning = false;
            }
            else
            {
                // The code subscribes before reading the value, so a drop to false after the read
                // still raises the handler. If the checkable is already idle, the ending is
                // handled at once.
                this.m_Checkable.IsCheckRunning.ValueChanged += this.IsCheckRunningChanged;

                if (this.m_Checkable.IsCheckRunning.GetVal())
                {
                    return;
                }

                // call directly, no checking started
                this.OnCheckRunningEnded();
            }
        }

        /// <summary>
        /// Changes to true are ignored; only a change to false can end the run.
        /// </summary>
        private void IsCheckRunningChanged(object sender, EventArgs e)
        {
            if (this.m_Checkable.IsCheckRunning.GetVal())
            {
                return;
            }

            this.OnCheckRunningEnded();
        }

        private void OnCheckRunningEnded()
        {
            if (Logs.IsTrace(this.m_Log))
            {
                Logs.Trace(this.m_Log, "OnCheckRunningEnded()");
            }

            // Returns without unsubscribing, so a later change of IsCheckRunning calls this method
            // again once both values are assigned.
            if (!this.m_Checkable.IsCheckRunning.Value.HasValue ||
                !this.m_Checkable.CurrentCheckState.Value.HasValue)
            {
                // nor IsCheckRunning nor CurrentCheckState values are yet assigned
                return;
            }

            if (this.m_Checkable.IsCheckRunning.GetVal())
            {
                return;
            }

            // Unsubscribing here stops later runs of the checkable from re-triggering the ending.
            // The next RunStartCheckExecutor subscribes again.
            this.IsCheckRunning = false;
            this.m_Checkable.IsCheckRunning.ValueChanged -= this.IsCheckRunningChanged;

            var DetectionResult = this.m_Checkable.CurrentCheckState.GetVal();

            if (Logs.IsTrace(this.m_Log))
            {
                Logs.Trace(this.m_Log, "OnCheckRunningEnded() - {0}", DetectionResult);
            }

            // Only the Success code counts as success, and any other code becomes the Error. For
            // example, Success gives CheckEndedWithSuccess, and Error keeps the null set in
            // BeforeStartCheck.
            if (DetectionResult == Result.Code.General.Success)
            {
                this.CheckState = DeviceCheckStateEnum.CheckEndedWithSuccess;
            }
            else
            {
                this.CheckState = DeviceCheckStateEnum.CheckEndedWithError;
                this.Error = DetectionResult;
            }

            this.DeviceCheckFinished(this.CheckState, DetectionResult);
        }

        /// <summary>
        /// Detaches from the checkable so it no longer calls back into a closed view model.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            this.m_Checkable.IsCheckRunning.ValueChanged -= this.IsCheckRunningChanged;
            base.OnClosed(Result);
        }

        /// <summary>
        /// Runs on the executor, and its Result decides whether the run fails at once or waits for
        /// the checkable to finish.
        /// </summary>
        protected virtual Result StartCheckProc()
        {
            return this.m_Checkable.CheckDeviceState();
        }

        /// <summary>
        /// Resets the visible state before each run, so values from a previous run don't remain.
        /// </summary>
        protected virtual void BeforeStartCheck()
        {
            if (Logs.IsTrace(this.m_Log))
            {
                Logs.Trace(this.m_Log, "BeforeRunCheck()");
            }

            this.CheckState = DeviceCheckStateEnum.Initializing;
            this.Error = null;
        }

        /// <summary>
        /// The base behaviour looks only at Res, and hides the screen only when CloseOnSuccessCheck
        /// is set and the check succeeded.
        /// </summary>
        protected virtual void DeviceCheckFinished(DeviceCheckStateEnum DeviceCheckState, Result Res)
        {
            if (this.m_Screen.CloseOnSuccessCheck && Res == Result.Code.General.Success)
            {
                Logs.Info(this.m_Log, "Window will be closed - device check result: {0}", Res);
                this.m_Screen.Hide();
            }
        }

        /// <summary>
        /// Records whether the checkable is running; OnCloseCommandExecute uses this recorded value
        /// to decide whether to stop the check.
        /// </summary>
        protected virtual object CreateCloseCommandData()
        {
            return new CheckableData(this.m_Checkable.IsCheckRunning.GetVal());
        }

        /// <summary>
        /// Returns Success as soon as the run is started; the check's real outcome arrives later
        /// through OnStartCheckExecuted.
        /// </summary>
        private Result OnCheckDeviceStateCommandExecute()
        {
            this.RunStartCheckExecutor();
            return Result.Code.General.Success;
        }

        /// <summary>
        /// Wrong data gives InternalError. A failed stop is returned without hiding, so the screen
        /// stays open. The hide goes through the dispatcher service.
        /// </summary>
        protected virtual Result OnCloseCommandExecute(object Data)
        {
            CheckableData Checkable;
            if (!(Data is CheckableData))
            {
                Debug.Fail("CurrentData is not of type: 'CheckableData'");
                return Result.Code.General.InternalError;
            }
            Checkable = (CheckableData)Data;

            var StopResult = Result.Code.General.Success;
            if (Checkable.IsCheckRunning)
            {
                StopResult = this.m_Checkable.StopCheckingDeviceState();
                if (!StopResult)
                {
                    return StopResult;
                }
            }

            this.m_DispatcherService.Invoke(() => this.m_Screen.Hide());

            return StopResult;
        }

        /// <summary>
        /// Mirrors the check command's dependencies: either running flag yields Error.
        /// </summary>
        protected virtual Result OnCheckDeviceStateCommandCanExecute()
        {
            if (this.m_ExecutorRunning.Value)
            {
                return Result.Code.General.Error;
            }

            if (this.m_Checkable.IsCheckRunning.GetVal())
            {
                return Result.Code.General.Error;
            }

            return Result.Code.General.Success;
        }

        /// <summary>
        /// Data is ignored; close is allowed whenever the executor is not running.
        /// </summary>
        private Result OnCloseCommandCanExecute(object Data)
        {
            if (!this.m_ExecutorRunning.Value)
            {
                return Result.Code.General.Success;
            }

            return Result.Code.General.Error;
        }

        /// <summary>
        /// Carries the checkable's running state from data creation into OnCloseCommandExecute.
        /// </summary>
        protected struct CheckableData
        {
            public CheckableData(bool IsCheckRunning) : this()
            {
                this.IsCheckRunning = IsCheckRunning;
            }

            public bool IsCheckRunning { get; private set; }
        }
    }
}
