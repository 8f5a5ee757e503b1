/*
 * Schedules a task described by TaskData and returns its result handle.
 */
using CoreCs.BaseTypes;

namespace CoreCs.TaskScheduler
{
	public interface ITaskScheduler
	{
		ITaskResult<TParam, TResult> Run<TParam, TResult>(TaskData<TParam, TResult> Data);
	}
}
