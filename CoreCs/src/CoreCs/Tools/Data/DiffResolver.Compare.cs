using System;
using System.Collections.Generic;
using System.Linq;

namespace CoreCs.Tools.Data
{
    // The forms of DiffResolver that take a comparer of an existing and an updated entry.
    public static partial class DiffResolver
    {
        /// <summary>
        ///     Resolves new entries: the updated entries that no existing entry matches
        /// </summary>
        public static IList<TUpdated> Added<TExisting, TUpdated>(this IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated, bool> Comparer, IEqualityComparer<TExisting> ExistingComparer = null, IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            var existing = Distinct(Exisiting, ExistingComparer);
            return Distinct(Updated, UpdatedComparer).Where(u => !existing.Any(e => Comparer(e, u))).ToList();
        }

        /// <summary>
        ///     Resolves removed entries: the existing entries that no updated entry matches
        /// </summary>
        public static IList<TExisting> Removed<TExisting, TUpdated>(this IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated, bool> Comparer, IEqualityComparer<TExisting> ExistingComparer = null, IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            var updated = Distinct(Updated, UpdatedComparer);
            return Distinct(Exisiting, ExistingComparer).Where(e => !updated.Any(u => Comparer(e, u))).ToList();
        }

        /// <summary>
        ///     Resolves changes on collections
        /// </summary>
        public static void Diff<TExisting, TUpdated>(IList<TExisting> Exisiting, IList<TUpdated> Updated, Func<TExisting, TUpdated, bool> Comparer, out IList<TUpdated> AddedResult, out IList<TExisting> UpdatedResult, out IList<TExisting> RemovedResult, IEqualityComparer<TExisting> ExistingComparer = null,
            IEqualityComparer<TUpdated> UpdatedComparer = null)
        {
            AddedResult = Added(Exisiting, Updated, Comparer, ExistingComparer, UpdatedComparer);
            UpdatedResult = DiffResolver.Updated(Exisiting, Updated, Comparer, ExistingComparer, UpdatedComparer);
            RemovedResult = Removed(Exisiting, Updated, Comparer, ExistingComparer, UpdatedComparer);
        }

        private static List<T> Distinct<T>(IEnumerable<T> Items, IEqualityComparer<T> Comparer)
        {
            return Comparer != null ? Items.Distinct(Comparer).ToList() : Items.Distinct().ToList();
        }
    }
}
