/*
 * Event argument types that carry changed data. One holds three id lists for added, updated and
 * removed items; the other two each wrap a single item of any type. Every value is set once in its
 * constructor and has a private setter.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Common
{
    public class ItemsSourceUpdateArgs : EventArgs
    {
        public ItemsSourceUpdateArgs(List<IdAny> Added, List<IdAny> Updated, List<IdAny> Removed)
        {
            // The list references are stored as given, so handlers see the caller's list objects,
            // and a null list stays null.
            this.Added = Added;
            this.Updated = Updated;
            this.Removed = Removed;
        }

        public List<IdAny> Added { get; private set; }
        public List<IdAny> Updated { get; private set; }
        public List<IdAny> Removed { get; private set; }
    }

    public class ManagerItemChangeEventArg<TItem> : EventArgs
    {
        public TItem Item { get; private set; }

        public ManagerItemChangeEventArg(TItem Item)
        {
            this.Item = Item;
        }
    }

    public class CollectionChangedArg<TItem> : EventArgs
    {
        public TItem Item { get; private set; }

        public CollectionChangedArg(TItem Item)
        {
            this.Item = Item;
        }
    }
}
