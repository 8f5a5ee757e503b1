// Stand-in for System.Windows.Interactivity (Blend SDK), which NuGet does not serve here.
// The behaviors of one object: each one added is attached to it, each one removed is detached.
using System.Collections.ObjectModel;
using System.Windows;

namespace System.Windows.Interactivity
{
    public sealed class BehaviorCollection : Collection<Behavior>
    {
        private DependencyObject m_AssociatedObject;

        internal BehaviorCollection()
        {
        }

        internal void Attach(DependencyObject DependencyObject)
        {
            m_AssociatedObject = DependencyObject;
            foreach (Behavior behavior in this)
            {
                behavior.Attach(DependencyObject);
            }
        }

        protected override void InsertItem(int Index, Behavior Item)
        {
            if (Item == null)
            {
                throw new ArgumentNullException("Item");
            }
            if (Contains(Item))
            {
                throw new InvalidOperationException("The behavior is already in the collection.");
            }
            base.InsertItem(Index, Item);
            Item.Attach(m_AssociatedObject);
        }

        protected override void SetItem(int Index, Behavior Item)
        {
            this[Index].Detach();
            base.SetItem(Index, Item);
            Item.Attach(m_AssociatedObject);
        }

        protected override void RemoveItem(int Index)
        {
            this[Index].Detach();
            base.RemoveItem(Index);
        }

        protected override void ClearItems()
        {
            foreach (Behavior behavior in this)
            {
                behavior.Detach();
            }
            base.ClearItems();
        }
    }
}
