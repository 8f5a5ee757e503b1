using System.Windows.Data;

namespace CoreCs.Virtualization
{
	/// <summary>
	/// WPF view over a virtual list: items are read by index, as the view needs them. While the list
	/// virtualizes its items the view neither sorts nor filters, since that would load them all.
	/// </summary>
	public class VirtualListCollectionView<T> : ListCollectionView
		where T : class
	{
		private readonly bool m_VirtualizeItems;

		public VirtualListCollectionView(VirtualListBase<T> List, bool VirtualizeItems)
			: base(List)
		{
			m_VirtualizeItems = VirtualizeItems;
		}

		public override bool CanSort { get { return !m_VirtualizeItems && base.CanSort; } }

		public override bool CanFilter { get { return !m_VirtualizeItems && base.CanFilter; } }
	}
}
