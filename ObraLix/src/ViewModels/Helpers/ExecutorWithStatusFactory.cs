/*
 * Wraps an executor factory so each executor it builds has a StatusServiceWrapper attached to its
 * Executed event. Every Create overload passes the function and tag to the inner factory
 * unchanged, then subscribes a new wrapper built from the shared status service and the caller's
 * MessageDataGetter, and returns the inner executor itself. The two services are fixed at
 * construction, and the factory keeps no other state.
 */
#region using

using System;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Services.GkStatus;
using CoreCs.Tasks.Executor;
using CoreCli;
using Catel;

#endregion

namespace ObraLix.ViewModels.Helpers
{
  [ExcludeFromCodeCoverage]
  public class ExecutorWithStatusFactory
    : IExecutorWithStatusFactory
  {
    #region Private Fields

    private readonly IExecutorFactory m_AsyncExecutorFactory;
    private readonly IGasKitStatusService m_GasKitStatusService;

    #endregion

    #region Constructors and Destructor

    /// <summary>
    /// Rejects a null for either service with Catel's Argument.IsNotNull, so the failure shows at
    /// construction rather than in a later Create.
    /// </summary>
    public ExecutorWithStatusFactory( IExecutorFactory ExecutorFactory, IGasKitStatusService GasKitStatusService )
    {
      Argument.IsNotNull( "GkStatusService", GasKitStatusService );
      Argument.IsNotNull( "ExecutorFactory", ExecutorFactory );
      m_AsyncExecutorFactory = ExecutorFactory;
      m_GasKitStatusService = GasKitStatusService;
    }

    #endregion

    #region Interface Implementations

    /// <summary>
    /// Exposes the inner factory; executors made directly from it get no wrapper attached.
    /// </summary>
    public IExecutorFactory ExecutorFactory
    {
      get { return m_AsyncExecutorFactory; }
    }

    /// <summary>
    /// A fresh wrapper per executor keeps each executor's MessageDataGetter separate, so one getter
    /// never handles another executor's result.
    /// </summary>
    public IExecutor<TParam, Result> Create<TParam>( Func<TParam, Result> Function,
                                                     Func<Result, MessageData< GkEvents >> MessageDataGetter,
                                                     object Tag )
    {
      var executor = m_AsyncExecutorFactory.Create<TParam>( Function, Tag );
      executor.Executed +=
        new StatusServiceWrapper< Result >( m_GasKitStatusService, MessageDataGetter ).OnExecuted;
      return executor;
    }

    public IExecutor<TParam, TResult> Create<TParam, TResult>( Func<TParam, TResult> Function,
                                                               Func<TResult, MessageData<GkEvents>> MessageDataGetter,
                                                               object Tag )
    {
      var executor = m_AsyncExecutorFactory.Create( Function, Tag );
      executor.Executed +=
        new StatusServiceWrapper<TResult>( m_GasKitStatusService, MessageDataGetter ).OnExecuted;
      return executor;
    }

    public IExecutor<Result> Create( Func<Result> Function,
                                     Func<Result, MessageData<GkEvents>> MessageDataGetter,
                                     object Tag )
    {
      var executor = m_AsyncExecutorFactory.Create( Function, Tag );
      executor.Executed +=
        new StatusServiceWrapper< Result >( m_GasKitStatusService, MessageDataGetter ).OnExecuted;
      return executor;
    }

    /// <summary>
    /// Calls the inner CreateParameterless, not Create, for the parameterless case with a generic
    /// result type.
    /// </summary>
    public IExecutor<TResult> CreateParameterless<TResult>( Func<TResult> Function,
                                                            Func<TResult, MessageData<GkEvents>> MessageDataGetter,
                                                            object Tag )
    {
      var executor = m_AsyncExecutorFactory.CreateParameterless( Function, Tag );
      executor.Executed +=
        new StatusServiceWrapper<TResult>( m_GasKitStatusService, MessageDataGetter ).OnExecuted;
      return executor;
    }

    #endregion
  }
}
