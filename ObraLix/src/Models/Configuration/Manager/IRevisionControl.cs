/*
 * A revision counter with separate events for a change and for a reset.
 */
namespace ObraLix.Models.Configuration.Manager {
	using System;
	
	public interface IRevisionControl {
		uint Revision { get; }

		event EventHandler RevisionChanged;
		event EventHandler RevisionReset;
	}
}
