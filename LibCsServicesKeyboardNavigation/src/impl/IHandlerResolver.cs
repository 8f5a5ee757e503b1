/*
 * Maps a navigation host element to the navigation handler that should process it.
 */
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation.impl
{
    internal interface IHandlerResolver
    {
        IControlNavigationHandler Resolve (
                IGkUiNavigationHostElement NavigationHostElement
        );

    }
}
