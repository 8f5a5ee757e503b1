/*
 * Reports whether an executor runs asynchronously and raises Executed with its result.
 */
using System;

namespace CoreCs.Tasks.Executor
{
	public interface IExecutorInfo<TResult>
	{
		bool IsAsync { get; }

		event EventHandler<ExecutedEventArgs<TResult>> Executed;
	}
}
