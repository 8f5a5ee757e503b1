using System;

namespace LibCsServices.ScreenNavigation {
    using System.Collections.Generic;

    /// <summary>
    /// Helper navigation path. Used for building a navigation tree or finding an item in the tree.
    /// </summary>
    public interface INavigationPath : IEquatable<INavigationPath> {
        bool IsEmpty { get; }

        /// <summary>
        /// Subitems delimited by the "/" item.
        /// </summary>
        string Path { get; }

        IList<string> Items { get; }

        INavigationPath Parent { get; }

        /// <summary>
        /// Builds a navigation path from 0 to specified <paramref name="Index"/>. Paths can be used for building a navigation tree.
        /// </summary>
        /// <param name="Index">Index - not inclusive</param>
        INavigationPath GetPath(int Index);

        /// <summary>
        /// Root item - first item in the path
        /// </summary>
        string Root { get; }
    }
}
