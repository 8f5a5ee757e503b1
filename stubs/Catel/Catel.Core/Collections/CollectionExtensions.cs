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
    }
}
