/*
 * Matches a key event against one key and an exact set of modifiers. Left and right Shift, Ctrl
 * and Alt are mapped to Key.None on both sides of the comparison, and held repeats can be
 * rejected. A condition whose key and modifiers are both none matches any key that passes the
 * repeat check.
 */
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class KeyPressCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly Key m_Key;
        private readonly ModifierKeys m_Modifiers;
        private readonly ILog m_Log;
        /// <summary>
        /// Must be set before FilterKey runs in the constructor. Otherwise it is still false, and
        /// the configured key would stay unfiltered.
        /// </summary>
        private bool m_IgnoreLeftRightKeys;
        private readonly bool m_IsRepeatAllowed;

        public KeyPressCondition(ModifierKeys Modifiers, Key Key, bool IsRepeatAllowed, string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_Log = Log;
            m_IgnoreLeftRightKeys = true;
            m_IsRepeatAllowed = IsRepeatAllowed;
            m_Modifiers = Modifiers;
            // The configured key is filtered too, so LeftShift with no modifiers becomes None and
            // None. That turns it into an any-key condition.
            m_Key = FilterKey(Key);
        }

        public KeyPressCondition(Key Key, bool IsRepeatAllowed, string ConditionHint, ILog Log) : this(ModifierKeys.None, Key, IsRepeatAllowed, ConditionHint, Log)
        {
        }

        public string ConditionHint { get; private set; }
        public bool IsRepeatAllowed
        {
            get { return m_IsRepeatAllowed; }
        }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            var ret = AreKeysTriggered(KeyboardEventArgs);
            return ret;
        }

        private bool AreKeysTriggered(KeyboardEventArgs KeyboardEventArgs)
        {
            // The repeat check comes before the any-key shortcut, so even an any-key condition
            // rejects repeats unless they are allowed.
            if (!IsEventPassRepeatCheck(KeyboardEventArgs))
            {
                m_Log.Debug("Repeated event rejected by condition");
                return false;
            }
            if (IsAnyAllowed())
            {
                m_Log.Debug("Any key triggered");
                return true;
            }
            var pressedKey = FilterKey(KeyboardEventArgs.Key);

            // The modifiers must match exactly: a condition on Ctrl+S does not fire for
            // Ctrl+Shift+S. Pressing LeftCtrl alone, reported with the Control modifier, filters
            // to None plus Control, which matches a condition built from Control and LeftCtrl.
            var ret = pressedKey == m_Key && KeyboardEventArgs.Modifiers == m_Modifiers;
            return ret;
        }

        private bool IsEventPassRepeatCheck(KeyboardEventArgs KeyboardEventArgs)
        {
            if (false == IsRepeatAllowed
                && KeyboardEventArgs.IsRepeat)
            {
                return false;
            }
            return true;
        }

        private bool IsAnyAllowed()
        {
            if (m_Key == Key.None && m_Modifiers == ModifierKeys.None)
            {
                return true;
            }
            return false;
        }

        private Key FilterKey(Key PressedKey)
        {
            if (!m_IgnoreLeftRightKeys)
            {
                return PressedKey;
            }
            if ((PressedKey == Key.LeftShift) || (PressedKey == Key.RightShift))
            {
                return Key.None;
            }
            if ((PressedKey == Key.LeftCtrl) || (PressedKey == Key.RightCtrl))
            {
                return Key.None;
            }
            if ((PressedKey == Key.LeftAlt) || (PressedKey == Key.RightAlt))
            {
                return Key.None;
            }
            return PressedKey;
        }
    }
}
