/*
 * Represents one node in a tree of sourcers. Each node holds its sourcer and selection state as
 * observable values, plus two child lists: AllChildrens with every child added, and Childrens with
 * only the children whose IsVisible was true at the last add or refresh. IsVisible is a plain
 * property and raises nothing. After changing it, the caller must call RefreshVisibleChildrens on
 * an ancestor to bring Childrens in line; the refresh recurses down through visible children and
 * re-sorts each list.
 */
using System.Linq;

namespace GkLogViewLib.Models.LogViewManager.SourcersTree 
{
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    using CoreCs.MethodExt;
    using CoreCs.Tools.Data;
    using CoreCs.Values.common.Value;

    using GkLogViewTypesLib.Models.LogViewManager;
    using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

    [DebuggerDisplay("{Sourcer.Value.LogSupplierId}; {Sourcer.Value.Name}")]
    public class SourcersTreeItem : ISourcersTreeItem
    {
        private readonly ISourcersTreeItem m_Parent;
        private readonly EditableValue<ISourcer> m_Sourcer = new EditableValue<ISourcer>();
        private readonly EditableValue<bool?> m_IsSelected = new EditableValue<bool?>();

        public SourcersTreeItem(ISourcer Sourcer, ISourcersTreeItem Parent)
        {
            SetSourcer(Sourcer);
            m_Parent = Parent;

            Childrens = new ObservableCollection<ISourcersTreeItem>();
            AllChildrens = new ObservableCollection<ISourcersTreeItem>();
        }

        public IValue<ISourcer> Sourcer
        {
            get
            {
                return m_Sourcer;
            }
        }

        public ISourcersTreeItem Parent
        {
            get
            {
                return m_Parent;
            }
        }

        public ObservableCollection<ISourcersTreeItem> Childrens { get; private set; }

        public IValue<bool?> IsSelected
        {
            get
            {
                return m_IsSelected;
            }
        }

        public bool IsVisible { get; set; }

        public ObservableCollection<ISourcersTreeItem> AllChildrens { get; private set; }

        public void SetIsSelected(bool? IsSelected)
        {
            m_IsSelected.Value = IsSelected;
        }

        public void SetSourcer(ISourcer NewSourcerValue)
        {
            m_Sourcer.Value = NewSourcerValue;
        }

        /// <summary>
        /// The child is appended to Childrens unsorted; it only takes its place by
        /// SourcersTree.ItemComparer at the next RefreshVisibleChildrens.
        /// </summary>
        public void AddChildren(SourcersTreeItem ChildrenItem)
        {
            AllChildrens.Add(ChildrenItem);
            if (ChildrenItem.IsVisible)
            {
                Childrens.Add(ChildrenItem);
            }
        }

        public void RefreshVisibleChildrens()
        {
            // The Cast throws if AllChildrens holds any item that is not a SourcersTreeItem, so
            // children should only be added through AddChildren.
            var newVisibleChildrens = AllChildrens.Cast<SourcersTreeItem>().Where(Item => Item.IsVisible).Cast<ISourcersTreeItem>().ToList();

            // Items are compared by reference, so only children whose visibility changed are added
            // or removed, and the rest stay in place until the sort.
            var added = DiffResolver.Added(Childrens, newVisibleChildrens, object.ReferenceEquals);
            var removed = DiffResolver.Removed(Childrens, newVisibleChildrens, object.ReferenceEquals);

            removed.ForEach(Item => { Childrens.Remove(Item); });
            added.ForEach(Childrens.Add);

            // Only currently visible children are refreshed; a hidden subtree is brought up to
            // date when it becomes visible and this runs again.
            foreach (SourcersTreeItem treeItem in Childrens)
            {
                treeItem.RefreshVisibleChildrens();
            }

            Childrens.SortCollection(SourcersTree.ItemComparer);
        }
    }
}
