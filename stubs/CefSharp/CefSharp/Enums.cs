// Stand-in for CefSharp (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// A browser is a renderer and is not rebuilt: these are the values the code names.
using System;

namespace CefSharp
{
    public enum CefState
    {
        Default = 0,
        Enabled = 1,
        Disabled = 2,
    }

    public enum LogSeverity
    {
        Default = 0,
        Disable = 99,
    }

    public enum KeyType
    {
        RawKeyDown = 0,
        KeyDown = 1,
        KeyUp = 2,
        Char = 3,
    }

    public enum KeyEventType
    {
        RawKeyDown = 0,
        KeyDown = 1,
        KeyUp = 2,
        Char = 3,
    }

    [Flags]
    public enum CefEventFlags : uint
    {
        None = 0,
        ShiftDown = 1 << 1,
        ControlDown = 1 << 2,
        AltDown = 1 << 3,
    }

    public enum CefFocusSource
    {
        FocusSourceNavigation = 0,
        FocusSourceSystem = 1,
    }

    public enum CefMenuCommand
    {
        NotFound = -1,
    }

    /// <summary>Why a load failed (network error numbers).</summary>
    public enum CefErrorCode
    {
        None = 0,
        Failed = -2,
        Aborted = -3,
        FileNotFound = -6,
        TimedOut = -7,
        ConnectionFailed = -104,
        NameNotResolved = -105,
        InvalidUrl = -300,
    }
}
