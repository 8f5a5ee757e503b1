/*
 * Adds an items-changed event and a BeginUpdate/EndUpdate pair to IGkItemsChangeable.
 */
using System;

namespace VelveTo
{
    public interface IGkManager : VelveTo.Common.IGkItemsChangeable
    {
        event EventHandler<ItemsChangedEventArgs> ItemsChanged;

        void BeginUpdate();

        void EndUpdate();
    }
}
