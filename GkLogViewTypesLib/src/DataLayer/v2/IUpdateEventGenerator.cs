/*
 * A disposable source of UpdateRequested events that can be started, stopped and checked for
 * whether it is running.
 */
using System;

namespace GkLogViewTypesLib.DataLayer.v2
{
	public interface IUpdateEventGenerator :IDisposable
	{
		void Start();
		void Stop();
		bool IsRunning { get; }

		event EventHandler UpdateRequested;
	}
}
