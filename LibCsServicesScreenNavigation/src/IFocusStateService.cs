using System;

namespace LibCsServices.ScreenNavigation
{
    /// <summary>
    /// Service that saves the focus state of a screen when it closes and restores it when the
    /// screen is shown again.
    /// </summary>
    public interface IFocusStateService : IDisposable
    {
    }
}
