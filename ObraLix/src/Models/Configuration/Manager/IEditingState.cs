/*
 * Exposes whether editing is active, and an event raised when that state changes.
 */
namespace ObraLix.Models.Configuration.Manager {
	using System;

	public interface IEditingState {
		bool IsEditing { get; }

		event EventHandler EditingStateChanged;
	}
}
