/*
 * Internal record of a task's tag and id; ProcessCallback receives its IAsyncResult.
 */
using System;
using CoreCs.BaseTypes;

namespace CoreCs.TaskScheduler
{
	internal interface ICallbackInfo
	{
		void ProcessCallback(IAsyncResult Ar);
		object Tag { get; }
		Id<CTask> TaskId { get; }
	}
}
