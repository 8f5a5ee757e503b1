/*
 * Two calls that switch a view between the browser-focused and the not-focused visual state.
 */
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.Browser
{
    public interface IFocusStateVisualization
    {
        void SetBrowserFocusedVisualState();
        void SetBrowserNotFocusedVisualState();
    }
}
