/*
 * Base for command factories that keeps the dispatcher, async executor factory and log shared by
 * every command it creates. Derived factories build the parameterless commands through the two
 * abstract methods and read the services through the protected properties. The base also makes
 * disabled commands directly, by wiring a constant CommandIsDisabled result into both the execute
 * and the can-execute delegates.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;


namespace LibCsMvvm.Commands
{


////*****************************************************************************
/// 
/// <summary>
///   Factory for commands.
/// </summary>
/// 
////******************************************************************************
[ExcludeFromCodeCoverage]
public abstract class CommandFactoryBase<TItem, TAsyncItem> : ICommandFactoryBase<TItem,
                                                              TAsyncItem>
                                              where TItem : Commands.impl.ICommandBuilderBase<TItem>
                                              where TAsyncItem : Commands.impl.IAsyncCommandBuilderBase<TAsyncItem>
{
  /// <summary>
  /// Set once in the constructor after the null checks and never reassigned.
  /// </summary>
  private readonly IDispatcherService   m_DispatcherService;
  private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
  private readonly ILog                 m_Log;


  public abstract TItem      CreateCommand(System.Func<Result> Execute, string Tag);
  public abstract TAsyncItem CreateAsyncCommand(System.Func<Result> Execute, string Tag);


  protected CommandFactoryBase(IDispatcherService DispatcherService, IAsyncExecutorFactory AsyncExecutorFactory,
                               ILog Log)
  {
    // Each dependency is checked before any field is assigned, so construction fails early on a
    // missing service.
    Catel.Argument.IsNotNull("Log", Log);
    Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
    Catel.Argument.IsNotNull("ExecutorFactory", AsyncExecutorFactory);
    m_DispatcherService = DispatcherService;
    m_AsyncExecutorFactory = AsyncExecutorFactory;
    m_Log = Log;
  }

  protected IDispatcherService DispatcherService
  {
    get { return m_DispatcherService; }
  }

  protected IAsyncExecutorFactory AsyncExecutorFactory
  {
    get { return m_AsyncExecutorFactory; }
  }

  protected ILog Log
  {
    get { return m_Log; }
  }

  /// <summary>
  /// The same delegate serves as both Execute and CanExecute, and no confirm delegate, dependencies
  /// or exception handler are given. CanExecute therefore reports CommandIsDisabled, which becomes
  /// the tip. An Execute call that is refused passes that tip to ReactionOnForbiddenExecute.
  /// </summary>
  public ICommand CreateDisabledCommand(string Tag,
                                        System.Action<Result> ReactionOnForbiddenExecute)
  {
    return impl.Command.Create(m_DispatcherService, NotInitialized, Tag, m_Log, NotInitialized, null,
                          ReactionOnForbiddenExecute, null, null);
  }

  public ICommand<TParam> CreateDisabledCommand<TParam>(string Tag,
                                        System.Action<TParam, Result> ReactionOnForbiddenExecute)
  {
    return impl.Command<TParam>.Create(m_DispatcherService, NotInitialized<TParam>, Tag, m_Log, NotInitialized<TParam>, null,
                          ReactionOnForbiddenExecute, null, null);
  }

  /// <summary>
  /// Ignores the parameter so that it fits the Func&lt;TParam, Result&gt; slots of the generic
  /// command.
  /// </summary>
  private static Result NotInitialized<TParam>(TParam Param)
  {
    return NotInitialized();
  }

  private static Result NotInitialized()
  {
    return ResCode.CommandIsDisabled;
  }
}


}    // namespace
