namespace LibCsServices.ScreenNavigation {
    using CoreCli.Log;

    /// <summary>
    /// Factory for creating navigation services.
    /// </summary>
    public interface IScreenNavigationFactory {
        /// <summary>
        /// Creates navigation item with specified parameters.
        /// </summary>
        /// <param name="Name">Name of navigation item</param>
        /// <param name="Screen">Screen instance</param>
        /// <param name="Path">Path of navigation item</param>
        INavigationItem CreateNavigationItem(string Name, IScreen Screen, string Path);

        /// <summary>
        /// Creates a screen navigation service.
        /// </summary>
        /// <param name="NavigationTree">Navigation tree containing required screens</param>
        /// <param name="NavigationHistoryLimit">Limit for navigation history</param>
        /// <param name="Log">Log for logging messages</param>
        IScreenNavigationService CreateScreenNavigationService(INavigationTree NavigationTree, int NavigationHistoryLimit, ILog Log);

        INavigationTreeBuilder CreateNavigationTree(ILog Log);
    }
}
