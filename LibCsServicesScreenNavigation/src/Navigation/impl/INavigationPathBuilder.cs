/*
 * Chained Add calls append sub-items, and Path() returns the built path.
 */
namespace LibCsServices.ScreenNavigation.Navigation.impl {
    interface INavigationPathBuilder {
        INavigationPathBuilder Add(string SubItem);

        INavigationPath Path();
    }
}
