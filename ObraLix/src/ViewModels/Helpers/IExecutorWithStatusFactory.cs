/*
 * Contract for creating executors that also take a MessageDataGetter, which turns the executor's
 * result into status message data. The overloads differ by input parameter and result type.
 */
using System;
using CoreCs.Helpers;
using CoreCli;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Helpers
{
    public interface IExecutorWithStatusFactory
    {
        /// <summary>
        /// Exposes the underlying executor factory to callers that need plain executors without
        /// status messages.
        /// </summary>
        IExecutorFactory ExecutorFactory { get; }        
        IExecutor<TParam, Result> Create<TParam>(Func<TParam, Result> Function, Func<Result, MessageData<GkEvents>> MessageDataGetter, Object Tag);
        IExecutor<TParam, TResult> Create<TParam, TResult>(Func<TParam, TResult> Function, Func<TResult, MessageData<GkEvents>> MessageDataGetter, Object Tag);
        IExecutor<Result> Create(Func<Result> Function, Func<Result, MessageData<GkEvents>> MessageDataGetter, Object Tag);
        /// <summary>
        /// Named separately from the Create overloads to cover a parameterless function with any
        /// result type.
        /// </summary>
        IExecutor<TResult> CreateParameterless<TResult>(Func<TResult> Function, Func<TResult, MessageData<GkEvents>> MessageDataGetter, Object Tag);
    }
}
