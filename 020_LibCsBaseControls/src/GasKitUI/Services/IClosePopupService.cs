using System;

namespace GasKitUI.Services
{
    /// <summary>
    /// Service that listens for the messages on which all open popups must close.
    /// </summary>
    public interface IClosePopupService : IDisposable
    {
    }
}
