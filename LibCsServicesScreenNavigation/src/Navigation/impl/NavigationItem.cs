/*
 * Ties a display name to a screen and a path, set only in the constructor. Catel guards reject a
 * null path, a null screen, and a null or whitespace name.
 */
namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    internal class NavigationItem : INavigationItem
    {
        public string DisplayName { get; private set; }
        public IScreen Screen { get; private set; }
        public INavigationPath Path { get; private set; }

        public NavigationItem(string Name, IScreen Screen, INavigationPath Path)
        {
            Catel.Argument.IsNotNull("Path", Path);
            Catel.Argument.IsNotNull("Screen", Screen);
            Catel.Argument.IsNotNullOrWhitespace("DisplayName", Name);

            DisplayName = Name;
            this.Screen = Screen;
            this.Path = Path;
        }
    }
}
