/*
 * Carries one key event: the key, its modifiers and the repeat and toggle flags. Only Modifiers
 * can be changed after construction.
 */
using System;
using System.Windows.Input;
using Catel;

namespace LibCsServices.KeyboardNavigation
{
    public class KeyboardEventArgs : EventArgs
    {
        public Key Key { get; private set; }

        public ModifierKeys Modifiers { get; set; }

        public bool IsToggled { get; private set; }

        public bool IsRepeat { get; private set; }

        /// <summary>
        /// WPF reports Key.System when Alt is held and puts the real key in SystemKey, so Alt+F
        /// arrives as Key.System with SystemKey F and is stored here as Key F.
        /// </summary>
        public KeyboardEventArgs(Key ArgsKey, Key ArgsSystemKey, ModifierKeys ArgsModifierKeys, bool IsRepeat, bool IsToggled) : this(ArgsKey == Key.System ? ArgsSystemKey : ArgsKey, ArgsModifierKeys, IsRepeat, IsToggled)
        {
        }

        public KeyboardEventArgs(Key Key, ModifierKeys Modifiers, bool IsRepeat = false, bool IsToggled = false)
        {
            this.Key = Key;
            this.Modifiers = Modifiers;
            this.IsRepeat = IsRepeat;
            this.IsToggled = IsToggled;
        }
    }
}
