namespace LibCsServices.ScreenNavigation {
    using CoreCli;

    /// <summary>
    /// Interface for building a tree of navigation item.
    /// Subitems are separated by the "/" char.
    /// There are 2 types of items - the root item and subitems of a root. 
    /// Root item must be added first, otherwise NavigationTreeException is thrown.
    /// Node names must be unique.
    /// </summary>
    public interface INavigationTreeBuilder : INavigationTree {
        /// <summary>
        /// Adds navigation item to the navigation tree
        /// </summary>        
        Result Add(INavigationItem Item);
    }
}
