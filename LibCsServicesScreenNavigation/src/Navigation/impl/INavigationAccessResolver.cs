/*
 * Access checks the navigation service runs before it opens a normal screen, shows or hides a
 * modal, or goes back. The service tests each returned Result before it acts.
 */
namespace LibCsServices.ScreenNavigation.Navigation.impl {
    using System.Collections.Generic;

    using CoreCli;

    /// <summary>
    /// Resolver for determining if the navigation item is accessible
    /// </summary>
    interface INavigationAccessResolver {
        Result CanNavigateTo(INavigationItem NavigationItem, INavigationItem CurrentItem, IDictionary<string, object> Params);

        Result CanNavigateTo(INavigationItem TargetItem, INavigationItem CurrentItem);

        Result CanShowModal(INavigationItem TargetItem);

        Result CanHideModal(INavigationItem TargetItem);
        
        Result CanBack(INavigationItem CurrentItem);
    }
}
