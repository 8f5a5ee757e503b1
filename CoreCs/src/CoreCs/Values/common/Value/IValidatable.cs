/*
 * Declares a list of validation results together with an event tied to updates of that list.
 */
using System.Collections.Generic;
using CoreCli;
using System;

namespace CoreCs.Values.common.Value
{
	public interface IValidatable
	{
		#region EVENTS

		event EventHandler ValidationResultUpdated;

		#endregion // EVENTS

		#region PROPERTIES

		IList<Result> ValidationResult {
			get;
		}

		#endregion // PROPERTIES
	}
}
