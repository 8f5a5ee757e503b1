/*
 * Wraps a list of items in an ObservableCollection and keeps a settable selection. The editing
 * methods do nothing, Clone returns null, and all three state flags stay false.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using CoreCs.Collections;

namespace GasKitUI.ViewModels.Helpers
{
	[ExcludeFromCodeCoverage]
	internal class DummyItemsCollectionView<T> : ModelBase, IItemsCollectionView<T>
	{
		#region contructors
		public DummyItemsCollectionView(IList<T> Available)
		{
			// The ObservableCollection constructor copies the items, so later changes to the list
			// passed in do not show in Available.
			this.Available = new ObservableCollection<T>(Available);
		}

		/// <summary>
		/// The cast picks the IList&lt;T&gt; overload. Without it, the call would bind back to this
		/// params constructor.
		/// </summary>
		public DummyItemsCollectionView(params T[] Available)
			: this((IList<T>)Available)
		{
		}
		#endregion

		#region Public Properties
		public ObservableCollection<T> Available { get; private set; }
		public T Selected { get; set; }
		public bool IsExecuting { get; private set; }
		public bool CanEdit { get; private set; }
		public bool IsEdited { get; private set; }
		#endregion

		public object Clone()
		{
			return null;
		}

		public void StartEditing()
		{
		}

		public void Commit()
		{
		}

		public void FallBack()
		{
		}
	}
}
