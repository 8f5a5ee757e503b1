/*
 * Extends the keyboard visibility service with a call that sets visibility.
 */
using LibCsBaseControls;

namespace LibCsControls.OnScreenKeyboard
{
    public interface IKeyboardVisibilityServiceConfigurator : IKeyboardVisibilityService
    {
        void ConfigVisibility(bool IsVisible);
    }
}
