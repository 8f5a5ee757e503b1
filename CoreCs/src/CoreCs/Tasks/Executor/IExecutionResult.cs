/*
 * Finishable result of one execution, carrying its parameter, result and task id.
 */
using CoreCs.BaseTypes;

namespace CoreCs.Tasks.Executor
{
	public interface IExecutionResult<TParam, TResult> : IFinishable
	{
		TResult Result { get; }
		TParam Param { get; }
		Id<CTask> TaskId { get; }

		void Initialized();
	}
}
