/*
 * Manages adorner tooltips: adds hints for a whole navigation host or one named control, and
 * switches the feature on or off.
 */
using LibCsBaseControls.Common;

namespace LibCsBaseControls
{
    public interface IAdorneredTooltipsManager
    {
        void AddAllHintsForUserControl(IGkUiNavigationHostElement NavigationHostElement);

        void AddHintForControl(IGkUiNavigationHostElement NavigationHostElement, string ControlName);

        void Enable();

        void Disable();

        bool IsEnabled { get; }
    }
}
