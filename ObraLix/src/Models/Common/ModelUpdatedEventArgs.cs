/*
 * Event data holding an updatable model; Model is assigned only in the constructor and may be
 * null.
 */
using System;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Common
{
	public class ModelUpdatedEventArgs<T, TId> : EventArgs
		where T : class, IUpdatableModel<TId>
		where TId : struct
	{
		#region construction and destruction

		public ModelUpdatedEventArgs(T Model)
		{
			this.Model = Model;
		}

		#endregion

		public T Model { get; private set; }
	}
}
