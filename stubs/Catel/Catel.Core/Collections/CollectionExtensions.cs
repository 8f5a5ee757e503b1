// Stand-in for Catel (Catel.Core): collection helpers.
using System;
using System.Collections.Generic;

namespace Catel.Collections
{
    public static class CollectionExtensions
    {
        /// <summary>Calls the action for each item.</summary>
        /// <remarks>
        /// CoreCs.MethodExt has a ForEach of the same form, and some files import both namespaces.
        /// The trailing optional parameter (unused) makes C# prefer that one there, which does the
        /// same work, instead of reporting an ambiguous call.
        /// </remarks>
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action, object unused = null)
        {
            Argument.IsNotNull(nameof(collection), collection);
            Argument.IsNotNull(nameof(action), action);
            foreach (var item in collection)
                action(item);
        }

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> range)
        {
            Argument.IsNotNull(nameof(collection), collection);
            Argument.IsNotNull(nameof(range), range);
            foreach (var item in range)
                collection.Add(item);
        }

        /// <summary>
        /// Makes the collection hold the items of newSet, in its order, by removing, moving and
        /// inserting only what differs (so an observable collection raises few changes). With
        /// updateExistingSet false the collection is left as it is and the result is a new list.
        /// </summary>
        public static IList<T> SynchronizeCollection<T>(this IList<T> existingSet, IEnumerable<T> newSet, bool updateExistingSet)
        {
            Argument.IsNotNull(nameof(existingSet), existingSet);
            Argument.IsNotNull(nameof(newSet), newSet);
            var items = new List<T>(newSet);
            var target = updateExistingSet ? existingSet : new List<T>(existingSet);

            for (var i = target.Count - 1; i >= 0; i--)
            {
                if (!items.Contains(target[i]))
                    target.RemoveAt(i);
            }

            for (var i = 0; i < items.Count; i++)
            {
                if (i < target.Count && EqualityComparer<T>.Default.Equals(target[i], items[i]))
                    continue;
                for (var j = i + 1; j < target.Count; j++)
                {
                    if (EqualityComparer<T>.Default.Equals(target[j], items[i]))
                    {
                        target.RemoveAt(j);
                        break;
                    }
                }
                target.Insert(i, items[i]);
            }

            while (target.Count > items.Count)
                target.RemoveAt(target.Count - 1);

            return target;
        }
    }
}
