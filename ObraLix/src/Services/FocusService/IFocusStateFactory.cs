/*
 * Builds an IFocusState from the focused WPF FrameworkElement together with the GkScreenControl
 * that holds it.
 */
using System.Windows;
using LibCsBaseControls.Common;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService
{
    public interface IFocusStateFactory
    {
        IFocusState Create( FrameworkElement FocusedElement, GkScreenControl ScreenControl );
    }
}
