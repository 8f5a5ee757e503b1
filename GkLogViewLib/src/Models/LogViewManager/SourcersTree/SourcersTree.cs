using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using CoreCs.Comparers;

using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

namespace GkLogViewLib.Models.LogViewManager.SourcersTree
{
    /// <summary>
    /// Sourcers of all opened logs as a tree: "A.B.C" of a log is a child of "A.B" of the same log.
    /// Root and Childrens hold the items the filter proc lets through (and the parents of those).
    /// </summary>
    public class SourcersTree : ISourcersTreeConntroller
    {
        public static readonly CustomComparer<ISourcersTreeItem> ItemComparer =
            new CustomComparer<ISourcersTreeItem>((Lhs, Rhs) => SourcerCompareHelper.CompareSourcers(Lhs.Sourcer.Value, Rhs.Sourcer.Value));

        private readonly ISourcersTreeItemFactory m_ItemFactory = new SourcersTreeItemFactory();
        private readonly List<SourcersTreeItem> m_RootItems = new List<SourcersTreeItem>();
        private readonly Dictionary<string, SourcersTreeItem> m_ItemsByName = new Dictionary<string, SourcersTreeItem>();
        private ISourcerFilterProc m_FilterProc;

        public SourcersTree(ISourcerFilterProc FilterProc)
        {
            Root = new ObservableCollection<ISourcersTreeItem>();
            SetFilterProc(FilterProc);
        }

        public ObservableCollection<ISourcersTreeItem> Root { get; private set; }

        public void SetFilterProc(ISourcerFilterProc FilterProc)
        {
            if (m_FilterProc != null)
            {
                m_FilterProc.FilterRequested -= FilterProcOnFilterRequested;
            }
            m_FilterProc = FilterProc;
            if (m_FilterProc != null)
            {
                m_FilterProc.FilterRequested += FilterProcOnFilterRequested;
            }
            ApplyFilter();
        }

        public void Add(IList<ISourcer> Sourcers)
        {
            foreach (var sourcer in Sourcers.OrderBy(Sourcer => Sourcer, SourcerCompareHelper.ItemComparer))
            {
                if (Find(sourcer) != null)
                {
                    continue;
                }
                SourcersTreeItem parent = null;
                var parentName = ParentName(sourcer.Name);
                if (parentName != null)
                {
                    m_ItemsByName.TryGetValue(Key(sourcer.LogSupplierId.GetValue(), parentName), out parent);
                }

                var item = m_ItemFactory.Create(sourcer, parent);
                item.IsVisible = IsValid(sourcer);
                m_ItemsByName[Key(sourcer)] = item;
                if (parent != null)
                {
                    parent.AddChildren(item);
                }
                else
                {
                    m_RootItems.Add(item);
                }
            }
            ApplyFilter();
        }

        public void RemoveItem(ISourcer RemovedSourcer)
        {
            RemoveItems(new List<ISourcer> { RemovedSourcer });
        }

        public void RemoveItems(List<ISourcer> Sourcers)
        {
            foreach (var sourcer in Sourcers)
            {
                var item = (SourcersTreeItem)Find(sourcer);
                if (item == null)
                {
                    continue;
                }
                m_ItemsByName.Remove(Key(sourcer));
                var parent = item.Parent as SourcersTreeItem;
                if (parent != null)
                {
                    parent.AllChildrens.Remove(item);
                }
                else
                {
                    m_RootItems.Remove(item);
                }
            }
            ApplyFilter();
        }

        public void ReplaceItem(ISourcer OldSourcer, ISourcer NewSourcer)
        {
            var item = (SourcersTreeItem)Find(OldSourcer);
            if (item == null)
            {
                return;
            }
            m_ItemsByName.Remove(Key(OldSourcer));
            item.SetSourcer(NewSourcer);
            m_ItemsByName[Key(NewSourcer)] = item;
        }

        public void Clear()
        {
            m_RootItems.Clear();
            m_ItemsByName.Clear();
            Root.Clear();
        }

        public ISourcersTreeItem Find(ISourcer Sourcer)
        {
            if (Sourcer == null)
            {
                return null;
            }
            SourcersTreeItem item;
            if (!m_ItemsByName.TryGetValue(Key(Sourcer), out item) || !ReferenceEquals(item.Sourcer.Value, Sourcer))
            {
                return null;
            }
            return item;
        }

        public void ApplyFilter()
        {
            foreach (var item in m_RootItems)
            {
                UpdateVisibility(item);
            }

            var visible = m_RootItems.Where(Item => Item.IsVisible).Cast<ISourcersTreeItem>().ToList();
            foreach (var removed in Root.Where(Item => !visible.Contains(Item)).ToList())
            {
                Root.Remove(removed);
            }
            foreach (var added in visible.Where(Item => !Root.Contains(Item)))
            {
                Root.Add(added);
            }
            foreach (SourcersTreeItem item in Root)
            {
                item.RefreshVisibleChildrens();
            }
            Root.SortCollection(ItemComparer);
        }

        /// <summary>An item is shown when its sourcer passes the filter or one of its children is shown.</summary>
        private bool UpdateVisibility(SourcersTreeItem Item)
        {
            var anyChildVisible = false;
            foreach (SourcersTreeItem child in Item.AllChildrens)
            {
                anyChildVisible |= UpdateVisibility(child);
            }
            Item.IsVisible = anyChildVisible || IsValid(Item.Sourcer.Value);
            return Item.IsVisible;
        }

        private bool IsValid(ISourcer Sourcer)
        {
            return m_FilterProc == null || m_FilterProc.IsSourcerValid(Sourcer);
        }

        private void FilterProcOnFilterRequested(object Sender, EventArgs Args)
        {
            ApplyFilter();
        }

        private static string ParentName(string Name)
        {
            var lastDot = Name.LastIndexOf('.');
            return lastDot < 0 ? null : Name.Substring(0, lastDot);
        }

        private static string Key(ISourcer Sourcer)
        {
            return Key(Sourcer.LogSupplierId.GetValue(), Sourcer.Name);
        }

        private static string Key(uint LogSupplierId, string Name)
        {
            return LogSupplierId + "|" + Name;
        }
    }
}
