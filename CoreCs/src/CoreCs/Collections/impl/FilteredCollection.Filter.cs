namespace CoreCs.Collections.impl
	{
	public partial class FilteredCollection<T>
		{
		/// <summary>
		/// A new filter applies to the whole source at once; the items keep the order the comparer gives.
		/// </summary>
		private void OnFilterUpdated()
			{
			RefreshFilter();
			if (m_Comparer != null)
				{
				SortData();
				}
			}
		}
	}
