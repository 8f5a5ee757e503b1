/*
 * Wraps a path string in a NavigationPath; excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    [ExcludeFromCodeCoverage]
    internal class NavigationPathFactory : INavigationPathFactory
    {
        public INavigationPath Create(string Path)
        {
            return new NavigationPath(Path);
        }
    }
}
