/*
 * Compares an existing list with an updated list whose elements may be of another type, using a
 * converter that maps an existing item into the updated type. The converter overloads each build
 * three things: an existing-item comparer, an updated-item comparer and a cross-type predicate.
 * They then pass all three to the matching predicate-based overload. The predicate overload of
 * Updated groups both lists to collapse duplicates, then keeps every distinct existing item that
 * has a match in the updated list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.Comparers;

namespace CoreCs.Tools.Data
{
    public static partial class DiffResolver
    {
        /// <summary>
        ///     Resolves new entries
        /// </summary>
        public static IList<TUpdated> Added<TExisting, TUpdated>(this IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated> ExistingToUpdated, IEqualityComparer<TExisting> ExistingComparer = null, IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            // By default two existing items are equal when their converted values are equal by
            // Equals, so two records that map to the same updated value count as one entry.
            var existingComparer = ExistingComparer ?? new CustomEqualityComparer<TExisting>((X, Y) => ExistingToUpdated(X).Equals(ExistingToUpdated(Y)));
            // This comparer is also the one the cross-type predicate below uses, so a
            // caller-supplied comparer changes both the grouping and the matching.
            var updatedComparer = UpdatedComparer ?? new CustomEqualityComparer<TUpdated>();

            //comparer delegate
            Func<TExisting, TUpdated, bool> comparer = (x, y) => ExistingUpdatedToCompare(x, y, ExistingToUpdated, updatedComparer);
            return Added(Exisiting, Updated, comparer, existingComparer, updatedComparer);
        }

        /// <summary>
        ///     Resolves updated entries
        /// </summary>
        public static IList<TExisting> Updated<TExisting, TUpdated>(this IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated> ExistingToUpdated, IEqualityComparer<TExisting> ExistingComparer = null, IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            var existingComparer = ExistingComparer ?? new CustomEqualityComparer<TExisting>((X, Y) => ExistingToUpdated(X).Equals(ExistingToUpdated(Y)));
            var updatedComparer = UpdatedComparer ?? new CustomEqualityComparer<TUpdated>();

            //comparer delegate
            Func<TExisting, TUpdated, bool> comparer = (x, y) => ExistingUpdatedToCompare(x, y, ExistingToUpdated, updatedComparer);
            return DiffResolver.Updated(Exisiting, Updated, comparer, existingComparer, updatedComparer);
        }

        /// <summary>
        ///     Resolves updated entries
        /// </summary>
        public static IList<TExisting> Updated<TExisting, TUpdated>(this IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated, bool> Comparer, IEqualityComparer<TExisting> ExistingComparer = null, IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            // GroupBy collapses items the comparer finds equal, and each group's Key is its first
            // element in input order. For example, [A, A2, B] with A equal to A2 yields the keys A
            // and B.
            var existingDict = ExistingComparer != null ? Exisiting.GroupBy(x => x, ExistingComparer).ToList() : Exisiting.GroupBy(x => x).ToList();
            // The updated side is grouped the same way, so duplicate updated entries are tested
            // only once.
            var updatedDict = UpdatedComparer != null ? Updated.GroupBy(x => x, UpdatedComparer).ToList() : Updated.GroupBy(x => x).ToList();

            var result = new List<TExisting>();

            foreach (var item in existingDict)
            {
                // Does a linear scan of the updated groups for each existing group, which costs
                // existing×updated predicate calls. The predicate sees only group keys.
                var pair = updatedDict.FirstOrDefault(t => Comparer(item.Key, t.Key));
                // FirstOrDefault yields null when nothing matches, because IGrouping is a
                // reference type.
                if (pair != null)
                    result.Add(item.Key);
            }

            // The result holds the matched existing keys in order of first occurrence, and is
            // empty when either input list is empty.
            return result;
        }

        /// <summary>
        ///     Resolves removed entries
        /// </summary>
        public static IList<TExisting> Removed<TExisting, TUpdated>(this IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated> ExistingToUpdated, IEqualityComparer<TExisting> ExistingComparer = null, IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            var existingComparer = ExistingComparer ?? new CustomEqualityComparer<TExisting>((X, Y) => ExistingToUpdated(X).Equals(ExistingToUpdated(Y)));
            var updatedComparer = UpdatedComparer ?? new CustomEqualityComparer<TUpdated>();

            //comparer delegate
            Func<TExisting, TUpdated, bool> comparer = (x, y) => ExistingUpdatedToCompare(x, y, ExistingToUpdated, updatedComparer);
            return Removed(Exisiting, Updated, comparer, existingComparer, updatedComparer);
        }

        /// <summary>
        ///     Resolves changes on collections
        /// </summary>
        public static void Diff<TExisting, TUpdated>(IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated> ExistingToUpdated, out IList<TUpdated> AddedResult, out IList<TExisting> UpdatedResult, out IList<TExisting> RemovedResult, IEqualityComparer<TExisting> ExistingComparer = null,
            IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            var existingComparer = ExistingComparer ?? new CustomEqualityComparer<TExisting>((X, Y) => ExistingToUpdated(X).Equals(ExistingToUpdated(Y))); ;
            var updatedComparer = UpdatedComparer ?? new CustomEqualityComparer<TUpdated>();

            //comparer delegate
            Func<TExisting, TUpdated, bool> comparer = (x, y) => ExistingUpdatedToCompare(x, y, ExistingToUpdated, updatedComparer);
            // The out lists are filled by the predicate overload using the three objects built
            // above.
            Diff(Exisiting, Updated, comparer, out AddedResult, out UpdatedResult, out RemovedResult, existingComparer, updatedComparer);
        }

        /// <summary>
        /// Converts X and then tests it against Y with the updated comparer. The converter runs
        /// again on every call, so Updated can invoke it once per existing/updated pair.
        /// </summary>
        private static bool ExistingUpdatedToCompare<TExisting, TUpdated>(TExisting X, TUpdated Y, Func<TExisting, TUpdated> ExistingToUpdated, IEqualityComparer<TUpdated> UpdatedComparer)
        {
            var converted = ExistingToUpdated(X);
            return UpdatedComparer.Equals(converted, Y);
        }
    }
}
