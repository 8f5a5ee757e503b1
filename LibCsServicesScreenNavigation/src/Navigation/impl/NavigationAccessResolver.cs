/*
 * Decides whether a navigation step may happen, without performing it. It asks the screens
 * involved and, for moves with parameters or back moves, the shared navigation history. Each check
 * returns a CoreCli.Result and stops at the first failure, so the order of checks decides which
 * failure reason the caller sees. A missing current item or screen counts as closable, but a
 * missing target item or screen fails with FalseNull.
 */
using System.Collections.Generic;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    internal class NavigationAccessResolver : INavigationAccessResolver
    {
        private readonly INavigationTree m_NavigationTree;
        private readonly INavigationHistory m_History;
        private readonly INavigationPathFactory m_NavigationPathFactory;

        public NavigationAccessResolver(INavigationTree  NavigationTree,
                                        INavigationHistory History,
                                        INavigationPathFactory NavigationPathFactory)
        {
            m_NavigationTree = NavigationTree;
            m_History = History;
            m_NavigationPathFactory = NavigationPathFactory;
        }

        #region INavigationAccessResolver implementation
        /// <summary>
        /// The current screen must agree to close before the target is asked to open. If the
        /// current screen refuses, its result is returned unchanged.
        /// </summary>
        public CoreCli.Result CanNavigateTo(INavigationItem TargetItem, INavigationItem CurrentItem)
        {
            CoreCli.Result resRes = CanCloseCurrentItem(CurrentItem);
            if (!resRes) return resRes;

            return CanOpenItem(TargetItem);
        }

        /// <summary>
        /// After the screen checks pass, the history gets the final say. It can refuse to reopen
        /// the current item with equal parameters.
        /// </summary>
        public CoreCli.Result CanNavigateTo(INavigationItem NavigationItem, INavigationItem CurrentItem, IDictionary<string, object> Params)
        {
            CoreCli.Result resRes = CanNavigateTo(NavigationItem, CurrentItem);
            if (!resRes) return resRes;
            return m_History.CanOpen(NavigationItem, Params);
        }

        public CoreCli.Result CanShowModal(INavigationItem ModalItem)
        {
            return CanOpenItem(ModalItem);
        }

        public CoreCli.Result CanHideModal(INavigationItem ModalItem)
        {
            return CanCloseItem(ModalItem);
        }

        /// <summary>
        /// An empty back history gives FalseNoBack without asking the current screen.
        /// </summary>
        public CoreCli.Result CanBack(INavigationItem CurrentItem)
        {
            if (!m_History.CanBack) return CoreCli.Result.FalseNoBack;

            return CanCloseCurrentItem(CurrentItem);
        }
        #endregion

        #region private methods

        private CoreCli.Result CanCloseItem(INavigationItem TargetItem)
        {
            if ((TargetItem == null) || (TargetItem.Screen == null)) return CoreCli.Result.FalseNull;
            return TargetItem.Screen.CanClose;
        }

        private CoreCli.Result CanOpenItem(INavigationItem TargetItem)
        {
            if ((TargetItem == null) || (TargetItem.Screen == null)) return CoreCli.Result.FalseNull;
            return TargetItem.Screen.CanOpen;
        }

        private CoreCli.Result CanCloseCurrentItem(INavigationItem CurrentItem)
        {
            if ((CurrentItem == null) || (CurrentItem.Screen == null)) return CoreCli.Result.True;
            return CurrentItem.Screen.CanClose;
        }
        
        #endregion
    }
}
