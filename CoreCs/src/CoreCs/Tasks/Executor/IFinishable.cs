/*
 * Something that can finish, exposing IsFinished and a Finished event.
 */
using System;

namespace CoreCs.Tasks.Executor
{
	public interface IFinishable
	{
		bool IsFinished { get; }
		event EventHandler Finished;
	}
}
