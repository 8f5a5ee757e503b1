/*
 * Subscribes a target to an IValue's ValueChanged event through a Catel weak event listener, so
 * the subscription alone does not keep the target alive.
 */
using System;

using Catel;

namespace CoreCs.Values.common.Value
{
	public static class ValueExtension
	{
		#region FUNCTIONS

		public static IWeakEventListener SubscribeToWeakValueChangedEvent<T>(this object Target, IValue<T> ValueObj, EventHandler<EventArgs> ValueChangedHandler)
		{
			// The event is found by its name string, so renaming ValueChanged breaks this at run
			// time, not compile time.
			return WeakEventListener.SubscribeToWeakEvent(Target, ValueObj, "ValueChanged", ValueChangedHandler);
		}

		#endregion // FUNCTIONS
	}
}
