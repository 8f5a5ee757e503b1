/*
 * Handler signature for task completion, taking the sender and typed TaskExecutedEventArgs.
 */
using System;

namespace CoreCs.Tasks.Executor
{
	public delegate void TaskExecutedHandler<TParam, TResult>(Object Sender, TaskExecutedEventArgs<TParam, TResult> Args);
}
