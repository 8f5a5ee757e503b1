/*
 * Public entry point that creates navigation items, paths, trees and the navigation service. It
 * hides the internal implementation types behind their interfaces.
 */
using CoreCli.Log;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    /// <summary>
    /// Фабрика для навигации по экранам
    /// </summary>
    public class ScreenNavigationFactory : IScreenNavigationFactory
    {
        public INavigationItem CreateNavigationItem(string Name, IScreen Screen, string Path)
        {
            return new Navigation.impl.NavigationItem(Name, Screen,
                                                      new NavigationPath(Path));
        }

        public INavigationPath CreateNavigationPath(string Path)
        {
            return new NavigationPath(Path);
        }

        /// <summary>
        /// One history instance is shared by the access resolver and the service, so both see the
        /// same back and forward state. The same tree and path factory also go to both. The history
        /// logs under a child log named History, and a limit of -1 keeps it unlimited.
        /// </summary>
        public IScreenNavigationService CreateScreenNavigationService(INavigationTree NavigationTree,
                                                                      int NavigationHistoryLimit,
                                                                      ILog Log)
        {
            //History
            Navigation.impl.NavigationHistory navigationHistory = new Navigation.impl.NavigationHistory(
                Log.DuplicateAdd("History"));
            navigationHistory.SetLimit(NavigationHistoryLimit);

            Navigation.impl.NavigationPathFactory navigationPathFactory =
                new Navigation.impl.NavigationPathFactory();

            Navigation.impl.NavigationAccessResolver navigationAccessResolver =
                new Navigation.impl.NavigationAccessResolver(NavigationTree,
                                                             navigationHistory,
                                                             navigationPathFactory);

            return new ScreenNavigationService(NavigationTree,
                                               navigationHistory,
                                               navigationAccessResolver,
                                               navigationPathFactory,
                                               Log);
        }

        /// <summary>
        /// Returns the tree through its builder interface. The same object also implements
        /// INavigationTree and IDisposable.
        /// </summary>
        public INavigationTreeBuilder CreateNavigationTree(ILog Log)
        {
            return new Navigation.impl.NavigationTree(Log);
        }
    }
}
