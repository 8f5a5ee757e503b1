namespace LibCsServices.ScreenNavigation
{
    using LibCsServices.ScreenNavigation.impl;
    using System;

    /// <summary>
    /// Event args for "Opened" event
    /// </summary>
    public class ScreenOpenedEventArgs :EventArgs
    {
    }
}
