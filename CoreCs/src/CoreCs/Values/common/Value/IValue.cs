/*
 * Declares a covariant read-only value with a ValueChanged event beside standard property change
 * notification.
 */
using System;
using System.ComponentModel;

namespace CoreCs.Values.common.Value
{
	public interface IValue<out T> : IValue, INotifyPropertyChanged
	{
		#region EVENTS

		event EventHandler ValueChanged;

		#endregion // EVENTS

		#region PROPERTIES

		T Value {
			get;
		}

		#endregion // PROPERTIES
	}
}
