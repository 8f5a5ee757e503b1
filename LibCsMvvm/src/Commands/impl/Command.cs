using System;
using System.Diagnostics;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using LibCommonCs.Observable;
using LibCsMvvm.Commands.impl;
using Catel.MVVM;


namespace LibCsMvvm.Commands.impl
{


////******************************************************************************
/// <summary>
///   Implementation of the gk command interface with and without parameters.
/// </summary>
/// 
/// <remarks> 
//    We do not derive the command from RelayCommand because most of the
//    implementation would have to be overridden anyway. We also want additional
///    functionality which will require the History to be handled in a certain way
///    anyway.
/// </remarks>
/// 
////******************************************************************************
[Serializable]
public class Command<TParam> : ObservableObject, ICommand<TParam>
{
  #region --Events-------------------------------------------------------------

  ////
  /// This event is raised when the command was executed.
  ////
  public event EventHandler<Catel.MVVM.CommandExecutedEventArgs> Executed;

  ////
  /// Event is triggered when the value return by <see cref="CanExecute()"/> changes.
  /// It allows elements to watch their state.
  ////
  public event EventHandler CanExecuteChanged;

  #endregion

  #region --Events---------------------------------------------------- Selsavio ------

  ////
  /// This event is raised after the command was executed and carries
  /// the result of the execution.
  ////
  public event EventHandler<CommandExecutedEventArgs> GkCommandExecuted;


  #endregion

  #region --Constructors-------------------------------------------------------

  ////
  ///  Creates a command.
  ////
  public static ICommand<TParam> Create(IDispatcherService DispatcherService,
                                        Func<TParam, Result> Execute, string Tag,
                                        ILog Log,
                                        Func<TParam, Result> CanExecute,
                                        Func<TParam, Result> ConfirmExecute,
                                        Action<TParam, Result> ReactionOnForbiddenExecute,
                                        IEventInfoCollection CanExecuteUpdateDependencies,
                                        Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
  {
    return new Command<TParam>(DispatcherService, Execute, Tag, Log, CanExecute, ConfirmExecute,
                        CanExecuteUpdateDependencies, ReactionOnForbiddenExecute,
                        ExceptionHandler);
  }

  ////
  /// Constructor.
  /// 
  /// <param name="CanExecuteChangedDispatcherService">must not be null</param>
  ////
  private Command(IDispatcherService CanExecuteChangedDispatcherService,
                  Func<TParam, Result> Execute,
                  string Tag,
                  ILog Log,
                  Func<TParam, Result> CanExecute = null,
                  Func<TParam, Result> ConfirmExecute = null,
                  IEventInfoCollection CanExecuteUpdateDependencies = null,
                  Action<TParam, Result> ReactionOnForbiddenExecute = null,
                  Func<Exception, CommandExceptionSource, Result> ExceptionHandler = null)
    : this(CanExecuteChangedDispatcherService,
           Execute,
           null,
           CanExecute,
           null,
           ConfirmExecute,
           null,
           ReactionOnForbiddenExecute,
           null,
           CanExecuteUpdateDependencies,
           ExceptionHandler,
           Tag,
           Log)
  {
    m_CanExecuteChangedDispatcherService = CanExecuteChangedDispatcherService;
    Tip = ResCode.ActionNotPossible;
  }

  ////
  /// Constructor.
  /// 
  /// <param name="CanExecuteChangedDispatcherService">must not be null</param>
  ////
  protected Command(IDispatcherService CanExecuteChangedDispatcherService,
                    Func<Result> Execute,
                    Func<Result> CanExecute,
                    Func<Result> ConfirmExecute,
                    Action<Result> ReactionOnForbiddenExecute,
                    IEventInfoCollection CanExecuteUpdateDependencies,
                    Func<Exception, CommandExceptionSource, Result> ExceptionHandler,
                    string Tag,
                    ILog Log)
    : this(CanExecuteChangedDispatcherService,
           (Func<TParam, Result>)null,
           Execute,
           null,
           CanExecute,
           null,
           ConfirmExecute,
           null,
           ReactionOnForbiddenExecute,
           CanExecuteUpdateDependencies,
           ExceptionHandler,
           Tag,
           Log)
  {
    m_CanExecuteChangedDispatcherService = CanExecuteChangedDispatcherService;
    Tip = ResCode.ActionNotPossible;
  }

  ////******************************************************************************
  /// <summary>
  ///   Constructor.
  /// </summary>
  /// 
  /// <param name="CanExecuteChangedDispatcherService">for <see cref="RaiseCanExecuteChanged"/>, 
  ///             must not be null</param>
  /// <param name="ExecuteWithParam">function to execute when <see cref="Execute(object)"/> is invoked.
  ///             Either this or <paramref name="ConfirmExecuteWithParam"/> must be given.</param>
  /// <param name="ExecuteWithoutParam">function to execute when <see cref="Execute()"/> is invoked.
  ///             Either this or <paramref name="ConfirmExecuteWithoutParam"/> must be given.</param>
  /// <param name="CanExecuteWithParam">function answerings whether the command' functionality can be
  ///             executed. </param>
  /// <param name="CanExecuteWithoutParam">function answerings whether the command' functionality can be
  ///             executed. </param>
  /// <param name="ConfirmExecuteWithParam">function asking whether the command should really be executed
  ///             (e.g. "Are you sure, you want to remove..."). Either this or <paramref name="ExecuteWithParam"/>
  ///             must be given.</param>
  /// <param name="ConfirmExecuteWithoutParam">function asking whether the command should really be executed
  ///             (e.g. "Are you sure, you want to remove..."). Either this or <paramref name="ExecuteWithoutParam"/>
  ///             must be given</param>
  /// <param name="ReactionOnForbiddenExecuteWithParam">function called on forbidden <see cref="Execute(object)"/> invocation.</param>
  /// <param name="ReactionOnForbiddenExecuteWithoutParam">function called on forbidden <see cref="Execute()"/> invocation.</param>
  /// <param name="CanExecuteUpdateDependencies"><see cref="CanExecute()"/> is called when an event in this collection
  ///             is fired ("Update requested list").</param>
  /// <param name="Tag">tag identifying the command</param>
  /// <param name="Log">log used by the command</param>
  /// <param name="ExceptionHandler"><see cref="Exception"/> handler used in <see cref="CanExecute()"/>,
  ///             <see cref="Execute(object)"/> und <see cref="Execute()"/></param>
  ////
  /// <Remarks>
  ///   All delegate parameters correspond to class properties which are named almost identically &#8211;
  ///   exspect <paramref name="CanExecuteChangedDispatcherService"/> which is needed for bot
  ///     designtime and runtime construction.
  /// </Remarks>
  ////
  protected Command(IDispatcherService CanExecuteChangedDispatcherService,
                    Func<TParam, Result> ExecuteWithParam,
                    Func<Result> ExecuteWithoutParam,
                    Func<TParam, Result> CanExecuteWithParam,
                    Func<Result> CanExecuteWithoutParam,
                    Func<TParam, Result> ConfirmExecuteWithParam,
                    Func<Result> ConfirmExecuteWithoutParam,
                    Action<TParam, Result> ReactionOnForbiddenExecuteWithParam,
                    Action<Result> ReactionOnForbiddenExecuteWithoutParam,
                    IEventInfoCollection CanExecuteUpdateDependencies,
                    Func<Exception, CommandExceptionSource, Result> ExceptionHandler,
                    string Tag,
                    ILog Log)
  {
    m_CanExecuteChangedDispatcherService = CanExecuteChangedDispatcherService;
    m_ExceptionHandler = ExceptionHandler;
    m_Tag = Tag;
    m_Log = Log;
    Tip = ResCode.ActionNotPossible;

    InitFuncs(ExecuteWithParam, ExecuteWithoutParam, CanExecuteWithParam, CanExecuteWithoutParam,
              ConfirmExecuteWithParam, ConfirmExecuteWithoutParam, ReactionOnForbiddenExecuteWithParam,
              ReactionOnForbiddenExecuteWithoutParam);

    ILog eventListenerLog = m_Log.DuplicateAdd("EventListener");
    InitCanExecuteEventsListener((CanExecuteUpdateDependencies == null) ?
      new EventsListener(eventListenerLog) :
      new EventsListener(eventListenerLog, CanExecuteUpdateDependencies));
  }

  #endregion

  #region --Properties---------------------------------------------------------

  ////
  /// Why cannot the command be executed?  
  ////
  public Result? Tip { get { return m_Tip; } private set { m_Tip = value; RaisePropertyChanged(() => Tip); } }

  ////
  /// Whether the command is currently being executed.
  ////
  public bool IsExecuting { get { return m_IsExecuting; } private set { m_IsExecuting = value;
                                                                        RaisePropertyChanged(() => IsExecuting);
                                                                        // see MvvmLight RelayCommand.IsExecuting
                                                                        // for why we have to call this ...
                                                                        RaiseCanExecuteChanged(); } }

  ////
  /// The tag for this command, helper to recognize them when mulitple 
  /// commands can be assigned to an element.
  ////
  public object Tag { get { return m_Tag; } }

  #endregion

  #region --Methods------------------------------------------------------------

  ////
  /// Determines whether this <see cref="Command" />
  /// can execute in its current state with a
  /// parameter value of null.
  ////
  /// 
  /// <returns>
  /// 
  ///   true if this command can be executed; otherwise, false.
  /// 
  /// </returns>
	public bool CanExecute()
  {
    return CanExecute(null);
  }

  ////
  /// Determines whether this <see cref="Command" />
  /// can execute in its current state. A parameter which is not
  /// of the command's parameter type is replaced by the default value.
  ////
  /// 
  /// 
  /// <param name="Parameter">Parameter to use.</param>
  /// 
  /// <returns>
  ///  true if this command can be executed; otherwise, false.
  /// </returns>
	public bool CanExecute(object Parameter)
  {
    if (!(Parameter is TParam))
      Parameter = default(TParam);

    return CanExecute((TParam) Parameter);
  }

  ////
  ///  Determines whether this <see cref="Command" /> can execute in its current state.
  /// 
  /// <param name="Parameter">Data used by the command.</param>
  /// <returns>True if this command can be executed; otherwise, false.</returns>
  ////
	public bool CanExecute(TParam Parameter)
  {
    Guid opGuid;
    Result canExecute = DoCanExecute(Parameter, false, out opGuid);
    UpdateTip(canExecute);
    return canExecute;
  }

  ////
  /// Executes the command with a parameter of value null.
  ////
  public void Execute()
  {
    Execute(null);
  }

  ////
  /// Executes the command.
  /// 
  /// <param name="Parameter">Data to use.</param>
  ////
  public void Execute(object Parameter)
  {
    if (!(Parameter is TParam))
      Parameter = default(TParam);

    Execute((TParam)Parameter);
  }

  ////
  /// Executes the command. This method has the same semantics as Execute,
  /// but the parameter is already casted to the right type.
  /// 
  /// <param name="Parameter">Data to use.</param>
  ////
  public void Execute(TParam Parameter)
  {
    Result canExecute;
    Guid opGuid;
    if (!(canExecute = DoCanExecute(Parameter, true, out opGuid)))
    {
      UpdateTip(canExecute);
      DoReactionOnForbiddenExecute(Parameter, opGuid);
      return;
    }

    if (!DoConfirmExecute(Parameter, opGuid))
      return; 

    IsExecuting = true;
    DoExecute(Parameter, opGuid);
  }

  ////
  /// Raises the <see cref="System.Windows.Input.ICommand.CanExecuteChanged"/> 
  /// event asynchronously through the dispatcher.
  /// </summary>
  public void RaiseCanExecuteChanged()
  {
    m_CanExecuteChangedDispatcherService.BeginInvoke(OnCanExecuteChanged);
  }

  ////
  /// Modify the collection of events which trigger a <see cref="CanExecute(TParam)"/> evaluation.
  /// </summary>
  public void UpdateCanExecuteDepends(IEventInfoCollection Collection = null)
  {
    m_CanExecuteEventsListener.UnsubcribeAll();
    if (Collection != null)
      m_CanExecuteEventsListener.Subscribe(Collection);
    RaiseCanExecuteChanged();
  }

  ////
  /// Add to existing set of events which trigger a <see cref="CanExecute(TParam)"/> evaluation.
  /// </summary>
  public void AddCanExecuteDepends(IEventInfoCollection Collection)
  {
    m_CanExecuteEventsListener.Subscribe(Collection);
    RaiseCanExecuteChanged();
  }

  ////
  /// Dispose obects. Unsubscribe event listeners.
  /// 
  /// </summary>
  public void Dispose()
  {
    if (m_CanExecuteEventsListener == null)
      return;
    m_CanExecuteEventsListener.Dispose();
  }

  #endregion

  #region --client events------------------------------------------------------

  ////
  /// Invokes the GkCommandExecuted event.
  /// 
  /// </summary>
  ////
  private void OnGkCommandExecuted(CommandExecutedEventArgs E)
  {
    EventHandler<CommandExecutedEventArgs> handler = GkCommandExecuted;
    if (handler != null)
      handler(this, E);
  }

  #endregion

  #region --protected----------------------------------------------------------

  ////
  /// Return: reason why the command cannot be executed.
  /// </summary>
  protected virtual Result DoCanExecute(TParam Parameter, bool FromExecute, out Guid OperationGuid)
  {
    OperationGuid = Guid.NewGuid();
    Result rc = ResCode.Ok;
    try
    {
      if (m_CanExecuteWithParam != null)
        rc = m_CanExecuteWithParam(Parameter);
      if (m_CanExecuteWithoutParam != null)
        rc = m_CanExecuteWithoutParam();
    }
    catch (Exception ex)
    {
      rc = CatchException(ex, CommandExceptionSource.CanExecute);
    }

    return rc;
  }
  ////
  /// Called if <see cref="Execute(TParam)"/> is called when <see cref="CanExecute(TParam)"/>
  /// returns false.
  /// </summary>
  ////
  protected virtual void DoReactionOnForbiddenExecute(TParam Param, Guid OperationGuid)
  {
    Result rc = Tip ?? ResCode.CommandExecutionForbidden;
    try
    {
      if (m_ReactionOnForbiddenExecuteWithParam != null)
        m_ReactionOnForbiddenExecuteWithParam(Param, rc);
      if (m_ReactionOnForbiddenExecuteWithoutParam != null)
        m_ReactionOnForbiddenExecuteWithoutParam(rc);
    }
    catch (Exception ex)
    {
      CatchException(ex, CommandExceptionSource.ReactionOnForbiddenExecute);
    }
  }

  ////
  ///  Return: Whether the command should really be executed.
  ////
  protected virtual Result DoConfirmExecute(TParam Parameter, Guid OperationGuid)
  {
    Result rc = ResCode.Ok;
    try
    {
      if (m_ConfirmExecuteWithParam != null)
        rc = m_ConfirmExecuteWithParam(Parameter);
      if (m_ConfirmExecuteWithoutParam != null)
        rc = m_ConfirmExecuteWithoutParam();
    }
    catch (Exception ex)
    {
      rc = CatchException(ex, CommandExceptionSource.ConfirmExecute);
    }

    return rc;
  }

  protected virtual Result DoExecute(TParam Parameter, Guid OperationGuid)
  {
    Result rc = ResCode.CommandIsDisabled;
    try
    {
      if (m_ExecuteWithParam != null)
        rc = m_ExecuteWithParam(Parameter);
      if (m_ExecuteWithoutParam != null)
        rc = m_ExecuteWithoutParam();
    }
    catch (Exception ex)
    {
      rc = CatchException(ex, CommandExceptionSource.Execute);
    }

    RaiseExecuted(Parameter, rc);
    RaiseCanExecuteChanged();

    return rc;
  }

  #endregion

  #region --private------------------------------------------------------------

  ////
  /// Channel through which all exceptions caused by this command should be routed. 
  ////
  /// <param name="Ex">exception caught</param>
  /// <param name="ExceptionSource">specifies command method in which
  ///                     the exception occured</param>
  ////
  protected Result CatchException(Exception Ex, CommandExceptionSource ExceptionSource)
  {
    if (Debugger.IsAttached)
      Debugger.Break();

    if (Logs.IsError(m_Log))
      Logs.Error(m_Log, "EXCEPTION: {0}", Ex);

    if (m_ExceptionHandler == null)
      return ResCode.UnhandledException;

    return m_ExceptionHandler(Ex, ExceptionSource);
  }

  ////
  /// Raise <see cref="OnExecuted"/> asynchonously in command owner thread.
  ////
  protected void RaiseExecuted(TParam Parameter, Result Result)
  {
    m_CanExecuteChangedDispatcherService.BeginInvoke(() =>
    {
      IsExecuting = false;
      OnExecuted(new Catel.MVVM.CommandExecutedEventArgs(this, Parameter, null));
      OnGkCommandExecuted(new CommandExecutedEventArgs(Result, Parameter));
    });
  }

  [Conditional("DEBUG")]
  protected void LogDebug(string Format, params object[] Params)
  {
    if (string.IsNullOrEmpty(Format))
      return;

    string fmt = string.Format("['{0}'] {1} {2}", Tag, Format, GetHashCode());

    Logs.Debug(m_Log, fmt, Params);
  }

  ////
  /// Stores the command delegates.
  ////
  private void InitFuncs(Func<TParam, Result> ExecuteWithParam, Func<Result> ExecuteWithoutParam,
                        Func<TParam, Result> CanExecuteWithParam, Func<Result> CanExecuteWithoutParam,
                        Func<TParam, Result> ConfirmExecuteWithParam, Func<Result> ConfirmExecuteWithoutParam,
                        Action<TParam, Result> ReactionOnForbiddenExecuteWithParam,
                        Action<Result> ReactionOnForbiddenExecuteWithoutParam)
  {
    m_ExecuteWithParam = ExecuteWithParam;
    m_ExecuteWithoutParam = ExecuteWithoutParam;
    m_CanExecuteWithParam = CanExecuteWithParam;
    m_CanExecuteWithoutParam = CanExecuteWithoutParam;
    m_ConfirmExecuteWithParam = ConfirmExecuteWithParam;
    m_ConfirmExecuteWithoutParam = ConfirmExecuteWithoutParam;
    m_ReactionOnForbiddenExecuteWithParam = ReactionOnForbiddenExecuteWithParam;
    m_ReactionOnForbiddenExecuteWithoutParam = ReactionOnForbiddenExecuteWithoutParam;
  }

  private void InitCanExecuteEventsListener(IEventsListener EventsListener)
  {
    m_CanExecuteEventsListener = EventsListener;
    m_CanExecuteEventsListener.EventRaised += DependenciesUpdateListenerOnDependedPropertyChanged;
  }

  private void OnExecuted(Catel.MVVM.CommandExecutedEventArgs E)
  {
    EventHandler<Catel.MVVM.CommandExecutedEventArgs> handler = Executed;
    if (handler != null)
      handler(this, E);
  }

  ////
  /// Invokes the CanExecuteChanged event.
  /// </summary>
  ////
  private void OnCanExecuteChanged()
  {
    EventHandler handler = CanExecuteChanged;
    if (handler != null)
      handler(this, EventArgs.Empty);
  }

  private void UpdateTip(Result Res)
  {
    if (Res == ResCode.Ok)
    {
      Tip = null;
      return;
    }

    Tip = Res;
  }

  private void DependenciesUpdateListenerOnDependedPropertyChanged(object Sender, EventArgs Args)
  {
    m_CanExecuteChangedDispatcherService.BeginInvoke(() => RaiseCanExecuteChanged());
  }

  protected Func<TParam, Result> m_ExecuteWithParam; 
  protected Func<TParam, Result> m_CanExecuteWithParam;
  private Func<TParam, Result> m_ConfirmExecuteWithParam;
  private Action<TParam, Result> m_ReactionOnForbiddenExecuteWithParam;

  protected Func<Result> m_ExecuteWithoutParam;
  protected Func<Result> m_CanExecuteWithoutParam;
  private Func<Result> m_ConfirmExecuteWithoutParam;
  private Action<Result> m_ReactionOnForbiddenExecuteWithoutParam;

  private Result? m_Tip;
  private bool m_IsExecuting;

  private readonly object m_Tag;

  protected IEventsListener m_CanExecuteEventsListener;
  protected readonly IDispatcherService m_CanExecuteChangedDispatcherService;

  private readonly Func<Exception, CommandExceptionSource, Result> m_ExceptionHandler;
  protected readonly ILog m_Log;

  #endregion
}


}    // namespace
