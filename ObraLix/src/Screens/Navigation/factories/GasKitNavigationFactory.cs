/*
 * Builds the application navigation from one screen navigation service. The same service is given
 * to the navigation and to a new screen selector, so both act on it.
 */
using ObraLix.Screens.Navigation.impl;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Navigation.factories
{
    public class GasKitNavigationFactory : IGasKitNavigationFactory
    {
        public IGasKitNavigation CreateGasKitNavigation(
            IScreenNavigationService ScreenNavigationService)
        {
            return new GasKitNavigation(
                ScreenNavigationService,
                new ScreenSelector(ScreenNavigationService));
        }
    }
}
