/*
 * Internal task queue whose Dequeue takes the last finished tag and also hands back the tasks to
 * skip.
 */
using System.Collections.Generic;

namespace CoreCs.TaskScheduler
{
	internal interface ITaskQueue
	{
		void Enqueue(ITaskItem TaskItem);

		ITaskItem Dequeue(object LastFinishedTaskTag, out IList<ITaskItem> TasksToSkip);

		int Count { get; }
	}
}
