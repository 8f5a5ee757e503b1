/*
 * Restores focus in one of two ways: from a saved IFocusState on a concrete GkScreenControl, or
 * directly on an IGkScreenControl. Both calls return a bool.
 */
using LibCsBaseControls.Common;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService
{
    public interface IFocusStateRestore
    {
        bool RestoreState( GkScreenControl ScreenControl, IFocusState FocusState );
        
        bool RestoreFocus( IGkScreenControl ScreenControl, bool UpdateRequested );
    }
}
