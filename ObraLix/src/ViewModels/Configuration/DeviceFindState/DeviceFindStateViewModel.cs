/*
 * Dialog view model that starts a device search on the screen's findable object as soon as it is
 * constructed. It then tracks the outcome in State. An executor runs FindDevice. When it
 * completes, the view model subscribes to CurrentFindState changes and maps each change to
 * FindSuccess, FindCanceled or FindFailed. Closing stops a running search first, then hides the
 * screen on the dispatcher. OnClosed unsubscribes and resets the findable.
 */
using System;
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;
using ObraLix.Screens.Configuration;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.DeviceFindState
{
  public class DeviceFindStateViewModel : GkViewModelBase
  {
    /// <summary>
    /// Starts at Initializing. Closing is refused while State stays there.
    /// </summary>
    public static readonly Catel.Data.PropertyData StateProperty = RegisterProperty<DeviceFindStateViewModel, DeviceFindStateEnum>(ViewModel => ViewModel.State, DeviceFindStateEnum.Initializing);

    private readonly IDeviceFindStateScreen m_Screen;
    private readonly IExecutorWithStatusFactory m_ExecutorFactory;
    private readonly IDispatcherService m_DispatcherService;
    private readonly IExecutor<Result> m_FindStateExecutor;
    private readonly IGkCommandFactory m_GkCommandFactory;
    private readonly IFindable m_Findable;

    public DeviceFindStateViewModel(IDeviceFindStateScreen Screen, IExecutorWithStatusFactory ExecutorFactory, IDispatcherService DispatcherService, IGkCommandFactory GkCommandFactory)
    {
      Catel.Argument.IsNotNull("Screen", Screen);
      Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
      Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
      Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

      m_Screen = Screen;
      m_ExecutorFactory = ExecutorFactory;
      m_DispatcherService = DispatcherService;
      m_GkCommandFactory = GkCommandFactory;

      m_Findable = m_Screen.Findable;

      // The parameter factory captures IsFindRunning at invocation time. Close therefore acts on
      // whether a search was running when it was triggered. Because Depends is on State,
      // availability is re-evaluated when State leaves Initializing.
      RegisterCommand(CloseCommand = m_GkCommandFactory
        .CreateAsyncCommand(() => new CloseData(IsFindRunning.GetVal()), OnCloseCommandExecute, "FindDevice")
        .CanExecute(OnCloseCommandCanExecute,
        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FindDevice_State),
        Depends().On(this, x => x.State))
        .WithStatus(Result => MessageResultGetter(Result))
        .Build());

      // The search starts immediately in the constructor. The executor is created with
      // MessageResultGetter, so its failures are reported as FindDevice_State messages.
      m_FindStateExecutor = m_ExecutorFactory.Create(FindStateProc, MessageResultGetter, "DeviceFindState");
      m_FindStateExecutor.Run(OnFinderExecuted, true);
    }

    public IValue<Result?> CurrentFindState { get { return m_Findable.CurrentFindState; } }
    public IValue<bool?> IsFindRunning { get { return m_Findable.IsFindRunning; } }
    public IValue<IFindableData> SpecificSearchData { get { return m_Findable.SpecificSearchData; } }

    public DeviceFindStateEnum State
    {
      get { return GetValue<DeviceFindStateEnum>(StateProperty); }
      private set { SetValue(StateProperty, value); }
    }

    #region commands

    public ICommand CloseCommand { get; private set; }

    #endregion

    protected override void OnClosed(bool? Result)
    {
      CurrentFindState.ValueChanged -= CurrentFindStateOnValueChanged;
      m_Findable.Reset();
      base.OnClosed(Result);
    }

    private void CurrentFindStateOnValueChanged(object Sender, EventArgs Args)
    {
      OnFindStateChanged();
    }

    /// <summary>
    /// This acts only once the search is no longer running, and only from FindingDevice or
    /// Initializing, so a final state is never overwritten. Success maps to FindSuccess. Any other
    /// result that converts to true maps to FindCanceled, and a false one maps to FindFailed.
    /// </summary>
    private void OnFindStateChanged()
    {
      if (!IsFindRunning.GetVal())
      {
        if (State == DeviceFindStateEnum.FindingDevice || State == DeviceFindStateEnum.Initializing)
        {
          if (CurrentFindState.GetVal() == ResultsCodesGk.Success)
            State = DeviceFindStateEnum.FindSuccess;
          else
            State = CurrentFindState.GetVal() ? DeviceFindStateEnum.FindCanceled : DeviceFindStateEnum.FindFailed;
        }
      }
    }

    private MessageData<GkEvents> MessageResultGetter(Result Result)
    {
      return new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FindDevice_State, Result);
    }

    private void OnFinderExecuted(object Sender, TaskExecutedEventArgs<object, Result> Args)
    {
      // The subscription is made only after FindDevice returns. The immediate OnFindStateChanged
      // call covers a search that already finished before the handler was attached.
      CurrentFindState.ValueChanged += CurrentFindStateOnValueChanged;
      OnFindStateChanged();
      
      // This is reached only if OnFindStateChanged left State untouched, for example while the
      // search is still running. A successful FindDevice then moves to FindingDevice, and a failed
      // one moves to FindFailed.
      if (State == DeviceFindStateEnum.Initializing)
        State = Args.Result ? DeviceFindStateEnum.FindingDevice : DeviceFindStateEnum.FindFailed;
    }

    private Result FindStateProc()
    {
      return m_Findable.FindDevice();
    }

    private Result OnCloseCommandCanExecute(CloseData Data)
    {
      return State == DeviceFindStateEnum.Initializing ? ResultsCodesGk.LoadingYet : ResultsCodesGk.Success;
    }

    private Result OnCloseCommandExecute(CloseData Data)
    {
      var result = (Result) ResultsCodesGk.Success;
              
      // A running search must be stopped before hiding. If stopping fails, the dialog stays open
      // and the failure result is returned.
      if (Data.IsFindRunning)
        result = m_Findable.StopFindingDevice();

      if (!result)
        return result;

      // Hide is marshalled through the dispatcher, and its result becomes the command's result.
      result = m_DispatcherService.InvokeWithResult(() => m_Screen.Hide());
      return result;
    }

    #region Nested

    /// <summary>
    /// Carries the IsFindRunning snapshot from the command's parameter factory into the can-execute
    /// and execute handlers.
    /// </summary>
    private struct CloseData
    {
      public CloseData(bool IsFindRunning) : this()
      {
        this.IsFindRunning = IsFindRunning;
      }

      public bool IsFindRunning { get; private set; }
    }

    #endregion
  }
}
