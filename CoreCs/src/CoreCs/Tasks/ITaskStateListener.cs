/*
 * Internal view of task completion: an IsFinished flag, an Initialized call and a Finished event.
 */
using System;
using CoreCs.Events;

namespace CoreCs.Tasks
{
	internal interface ITaskStateListener
	{
		bool IsFinished { get; }
		void Initialized();
		event EventHandler Finished;
	}
}
