/*
 * Public handle on a scheduled task: its parameter, result and id, its finished, exception and
 * skipped flags, and a Finished event.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Tasks;
using CoreCs.Tasks.Executor;

namespace CoreCs.TaskScheduler
{
	public interface ITaskResult<TParam, TResult>
	{
		TResult Result { get; }
		TParam Param { get; }
		Id<CTask> TaskId { get; }

		bool IsFinished { get; }
		bool IsExceptionThrown { get; }
		bool IsSkipped { get; }

		event EventHandler Finished;
		void Initialized();
	}
}
