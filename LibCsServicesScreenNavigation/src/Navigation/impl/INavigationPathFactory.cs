namespace LibCsServices.ScreenNavigation.Navigation.impl {
    /// <summary>
    /// Factory for creating navigation paths
    /// </summary>
    interface INavigationPathFactory {
        /// <summary>
        /// Creates navigation path from specified path <paramref name="Path"/>
        /// </summary>
        /// <param name="Path">Path delimited by the "/" char</param>
        INavigationPath Create(string Path);
    }
}
