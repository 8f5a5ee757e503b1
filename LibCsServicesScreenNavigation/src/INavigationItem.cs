namespace LibCsServices.ScreenNavigation {
    /// <summary>
    /// One item in the navigation tree. 
    /// It has a display name, a screen and a navigation path.
    /// </summary>
    public interface INavigationItem {
        string DisplayName { get; }

        IScreen Screen { get; }

        INavigationPath Path { get; }
    }
}
