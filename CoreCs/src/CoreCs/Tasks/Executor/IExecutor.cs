/*
 * Parameterless executor built on the object-parameter executor. Run starts a task and returns its
 * id, optionally with a completion handler.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.TaskScheduler;

namespace CoreCs.Tasks.Executor
{
	public interface IExecutor<TResult> : IExecutor<object, TResult>, IExecutorInfo<TResult>
	{
		Id<CTask> Run(TaskExecutedHandler<object, TResult> OnExecuted, bool RunCallbackFromDispatcher = false);

		Id<CTask> Run();
	}
}
