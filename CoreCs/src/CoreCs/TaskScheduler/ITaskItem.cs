/*
 * Internal queued unit of work. Run starts it with an AsyncCallback and Skip is the alternative,
 * while Skippable, Tag and TaskId describe the item.
 */
using System;
using System.Windows.Threading;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;

namespace CoreCs.TaskScheduler
{
	internal interface ITaskItem
	{
		void Run(AsyncCallback Callback);
		void Skip();
		object Tag { get; }
		Id<CTask> TaskId { get; }

		bool Skippable { get; }
	}
}
