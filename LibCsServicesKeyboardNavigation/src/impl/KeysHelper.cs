/*
 * Classifies WPF Key values: it tells Alt, Ctrl and Shift apart from all other keys and maps a
 * left or right modifier to its counterpart on the other side.
 */
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl
{
    /// <summary>
    /// вспомогательные статические функции с клавишами
    /// </summary>
    internal static class KeysHelper
    {
        public static bool IsAlt(Key Key)
        {
            return Key == Key.LeftAlt || Key == Key.RightAlt;
        }

        public static bool IsShift(Key Key)
        {
            return Key == Key.LeftShift || Key == Key.RightShift;
        }

        public static bool IsControl(Key Key)
        {
            return Key == Key.LeftCtrl || Key == Key.RightCtrl;
        }

        /// <summary>
        /// In WPF, Key.Enter and Key.Return have the same value, so both comparisons match the same
        /// key.
        /// </summary>
        public static bool IsEnter(Key Key)
        {
            return Key == Key.Enter || Key == Key.Return;
        }

        public static bool IsEsc(Key Key)
        {
            return Key == Key.Escape;
        }

        public static bool IsSpace(Key Key)
        {
            return Key == Key.Space;
        }

        /// <summary>
        /// Only Alt, Ctrl and Shift count as modifiers; any other key, including the Windows keys,
        /// is a non-modifier.
        /// </summary>
        public static bool IsModifierKey(Key Key)
        {
            return IsAlt(Key) || IsControl(Key) || IsShift(Key);
        } 

        public static bool IsNonModifierKey(Key Key)
        {
            return !IsModifierKey(Key);
        }

        /// <summary>
        /// Returns the same modifier on the other side, for example LeftCtrl gives RightCtrl and
        /// RightAlt gives LeftAlt; a non-modifier such as Key.A gives null.
        /// </summary>
        public static Key? GetSymmetricModifier(Key Key)
        {
            if (IsNonModifierKey(Key))
                return null;

            if (IsControl(Key))
                return SelectOther(Key, Key.LeftCtrl, Key.RightCtrl);
            if (IsAlt(Key))
                return SelectOther(Key, Key.LeftAlt, Key.RightAlt);
            if (IsShift(Key))
                return SelectOther(Key, Key.LeftShift, Key.RightShift);
            return null;
        }

        /// <summary>
        /// Returns whichever of the pair the key is not, and null when the key is neither of them.
        /// </summary>
        private static Key? SelectOther(Key Key, Key Key1, Key Key2)
        {
            if (Key == Key1)
                return Key2;
            if (Key == Key2)
                return Key1;
            return null;
        } 
        
    }
}
