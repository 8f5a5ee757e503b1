/*
 * Parameterized executor whose Run starts a task for Param and returns its id, optionally with a
 * completion handler run from the dispatcher.
 */
using CoreCs.BaseTypes;

namespace CoreCs.Tasks.Executor
{
	public interface IExecutor<TParam, TResult> : IExecutorInfo<TResult>
	{
		Id<CTask> Run(TParam Param, TaskExecutedHandler<TParam, TResult> OnExecuted, bool RunCallbackFromDispatcher = false);

		Id<CTask> Run(TParam Param);
	}
}
