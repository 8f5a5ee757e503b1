/*
 * Extends the standard collection-change event arguments with a way to rebuild an instance from
 * any existing NotifyCollectionChangedEventArgs. The constructors only forward to the matching
 * base overloads, so each keeps the base class's own checks on which action goes with which
 * arguments. CreateFrom fills the new object by field name instead.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Catel;
using CoreCs.Reflection;

namespace CoreCs.Collections.impl
{
    public class AdvancedNotifyCollectionChangedEventArgs : NotifyCollectionChangedEventArgs
    {
        #region .ctor family

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action) : base(Action)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, object ChangedItem)
            : base(Action, ChangedItem)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, object ChangedItem, int Index)
            : base(Action, ChangedItem, Index)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, IList ChangedItems)
            : base(Action, ChangedItems)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, IList ChangedItems, int StartingIndex)
            : base(Action, ChangedItems, StartingIndex)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, object NewItem, object OldItem)
            : base(Action, NewItem, OldItem)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, object NewItem, object OldItem, int Index)
            : base(Action, NewItem, OldItem, Index)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, IList NewItems, IList OldItems)
            : base(Action, NewItems, OldItems)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, IList NewItems, IList OldItems, int StartingIndex)
            : base(Action, NewItems, OldItems, StartingIndex)
        {
        }

        /// <summary>
        /// Takes both the new and the old index of one item, the shape the base class uses for a
        /// Move.
        /// </summary>
        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, object ChangedItem, int Index, int OldIndex)
            : base(Action, ChangedItem, Index, OldIndex)
        {
        }

        public AdvancedNotifyCollectionChangedEventArgs(NotifyCollectionChangedAction Action, IList ChangedItems, int Index, int OldIndex)
            : base(Action, ChangedItems, Index, OldIndex)
        {
        }
        #endregion

        /// <summary>
        /// Copies Args without picking a constructor overload for each action: the five values are
        /// handed to ObjectInitializer.Create, keyed by name. The keys are underscore-prefixed
        /// field names, so the result depends on those names matching the fields that the created
        /// object actually has.
        /// </summary>
        public static AdvancedNotifyCollectionChangedEventArgs CreateFrom(NotifyCollectionChangedEventArgs Args)
        {
            Argument.IsNotNull("Args", Args);

            return ObjectInitializer.Create<AdvancedNotifyCollectionChangedEventArgs>(new Dictionary<string, object>
            {
                {"_action", Args.Action},
                {"_newItems", Args.NewItems}, 
                {"_oldItems", Args.OldItems}, 
                {"_newStartingIndex", Args.NewStartingIndex}, 
                {"_oldStartingIndex", Args.OldStartingIndex}, 
            });
        }
    }
}
