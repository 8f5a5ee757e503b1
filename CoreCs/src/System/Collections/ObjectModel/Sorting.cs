using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JetBrains.Annotations;

namespace System.Collections.ObjectModel {

    /// <summary>
    /// Extensions for <see cref="ObservableCollection{T}" /> collections
    /// </summary>
    public static class Sorting
    {

        /// <summary>
        /// Sort current collection using <see cref="Comparer{TItem}"/> given. 
        /// <para>If list is already sorted - method nothing do. Else call method <see cref="ObservableCollection{T}.Move"/> to sync collection
        /// and raise <see cref="ObservableCollection{T}.CollectionChanged"/> event.
        /// </para>
        /// <para>
        /// Postconditions:
        /// 1) if not <see cref="AreCollectionItemsSameOrdered{T}"/>, <see cref="ObservableCollection{T}.CollectionChanged"/> event raised
        /// </para>
        /// <para>
        /// Invariant:
        ///     <list type="1">
        ///         <item>If collection is sorted before calling this method - no event raised</item>
        ///     </list>
        /// </para>
        /// </summary>
        /// <param name="Collection"> 
        /// <para>
        ///     Collection for sorting
        ///     Precondition : NotNull
        /// </para>
        /// </param>
        /// <param name="Comparer">
        /// <para>
        ///     Comparer for check order
        ///     Precondition: NotNull
        /// </para>
        /// </param>
        public static void SortCollection<TItem>([NotNull] this ObservableCollection<TItem> Collection, [NotNull] IComparer<TItem> Comparer)
        {
            var orderedItems = Collection.ToList();
            orderedItems.Sort(Comparer);
            if (AreCollectionItemsSameOrdered(Collection, orderedItems, Comparer))
            {
                return;
            }

            // if the item at index "i" isn't the same, swap so that it is and update our temp list accordingly
            // do not copy items or do remove-add-cycles, simply call .Move
            for (var i = 0; i < orderedItems.Count(); i++)
            {
                Collection.Move(Collection.IndexOf(orderedItems[i]), i);
            }
        }

        #region Private Methods

        /// <summary>
        ///     Helper method for <see cref="SortCollection{T}" />
        /// </summary>
        /// <typeparam name="TItem"> collection type </typeparam>
        /// <param name="Collection"> Collection in which do check </param>
        /// <param name="Sorted"> sorted list </param>
        /// <param name="Comparer"> order maker </param>
        private static bool AreCollectionItemsSameOrdered<TItem>(ObservableCollection<TItem> Collection, List<TItem> Sorted, IComparer<TItem> Comparer)
        {
            bool sameOrder = true;
            for (int i = 0, count = Sorted.Count; i < count; i++)
            {
                if (Comparer.Compare(Sorted[i], Collection[i]) == 0)
                {
                    continue;
                }

                sameOrder = false;
                break;
            }
            return sameOrder;
        }

        #endregion

    }
}
