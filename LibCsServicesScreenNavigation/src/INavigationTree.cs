namespace LibCsServices.ScreenNavigation {
    using System;
    using CoreCli;

    /// <summary>
    /// Navigation tree where navigation items are stored. 
    /// </summary>    
    public interface INavigationTree : IDisposable{
        /// <summary>
        /// Finds a navigation item in the navigation tree using specified navigation path.
        /// </summary>
        /// <param name="NavigationPath">Navigation path</param>
        /// <param name="Res">If item is found Res has value <c>OK</c>only. Otherwise item is <c>null</c> and <see cref="Result"/> indicates an error.</param>
        INavigationItem FindItem(INavigationPath NavigationPath, out Result Res);

        Result IsItemAvailable(INavigationPath NavigationPath);

        void SetItemAvailability(INavigationPath NavigationPath, bool IsAvailable);

        INavigationItem GetParent(INavigationPath ItemPath);
    }
}
