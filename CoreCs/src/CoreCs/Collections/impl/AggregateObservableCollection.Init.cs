using System.Collections.Generic;
using System.Linq;

namespace CoreCs.Collections.impl {
    public partial class AggregateObservableCollection<T>
    {
        /// <summary>
        /// Builds the collection anew from the source: each source item joins the first item already taken
        /// that the predicate accepts (the aggregator makes the joint item), or is taken as it is. The items
        /// are then sorted when a sort comparer is given. Former items that are not source items (joint
        /// items) are handed to the releaser. Raises <see cref="ItemsGenerated"/> at the end.
        /// </summary>
        private void InitCollection()
        {
            var items = new List<T>();
            foreach (T item in m_Source)
            {
                int index = items.FindIndex(Existing => m_Predicate(Existing, item));
                if (index < 0)
                    items.Add(item);
                else
                    items[index] = m_Agregator(items[index], item);
            }

            if (m_SortComparer != null)
            {
                // a stable sort: equal items keep their source order
                items = items.Select((Item, Index) => new KeyValuePair<int, T>(Index, Item))
                             .OrderBy(Pair => Pair.Value, Comparer<T>.Create((X, Y) => m_SortComparer(X, Y)))
                             .ThenBy(Pair => Pair.Key)
                             .Select(Pair => Pair.Value)
                             .ToList();
            }

            var formerItems = this.ToList();
            ClearItems();
            foreach (var item in items)
                InsertItem(Count, item);

            if (m_Releaser != null)
            {
                foreach (var formerItem in formerItems)
                {
                    if (!m_Source.Contains(formerItem, m_Comparer) && !items.Contains(formerItem, m_Comparer))
                        m_Releaser(formerItem);
                }
            }

            RaiseItemsGenerated();
        }
    }
}
