/*
 * Tracks the current on-screen keyboard and lets callers pick one by type or switch language. It
 * raises events when the current keyboard or the next language changes.
 */
using System;

namespace LibCsControls.OnScreenKeyboard
{
    public interface IOnScreenKeyboardService
    {
        IOnScreenKeyboard CurrentKeyboard { get; }

        KeyboardTypes NextLanguageOnSwitch { get; }

        event EventHandler CurrentKeyboardChanged;

        IOnScreenKeyboard SetCurrentKeyboard(KeyboardTypes KeyboardType);

         IOnScreenKeyboard SwitchLanguage();

        event EventHandler NextLanguageOnSwitchChanged;
    }
}
