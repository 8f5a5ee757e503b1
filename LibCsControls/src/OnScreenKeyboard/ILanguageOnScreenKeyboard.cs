/*
 * Adds layout switching to an on-screen keyboard: cycle layouts, jump to symbols, and report the
 * next language along with its change event.
 */
using System;
using LibCsBaseControls;

namespace LibCsControls.OnScreenKeyboard
{
    public interface ILanguageOnScreenKeyboard : IOnScreenKeyboard
    {
        KeyboardTypes NextLanguageOnSwitch { get; }

        void SwitchLayout();

        void SwitchToSpecSymbols();

        event EventHandler NextLanguageOnSwitchChanged;
    }
}
