// Stand-in for Catel (Catel.Core): collection helpers.
using System;
using System.Collections.Generic;

namespace Catel.Collections
{
    public static class CollectionExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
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
