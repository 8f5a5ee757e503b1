/*
 * Keeps one on-screen keyboard per type and tracks the current one, in step with the system
 * keyboard layout in both directions. Choosing Rus or En pushes that language to the layout
 * service. A system language change moves the current keyboard only when it is one of the layouts
 * given to ConfigLanguages. After each switch, the language SwitchLanguage would pick next is
 * recomputed: either the next configured layout in the cycle or the keyboard that was open before
 * Spec. Dispose detaches from the layout service and disposes every keyboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using LibCsServices.InputSim;
using LibCsServices.SystemLayout;

namespace LibCsControls.OnScreenKeyboard.impl
{
    internal class OnScreenKeyboardService : IOnScreenKeyboardServiceConfigurator
    {
        /// <summary>
        /// Text and Undefined are never keys, so Text is resolved to a language before lookup.
        /// </summary>
        private readonly Dictionary<KeyboardTypes, IOnScreenKeyboard> m_Keyboards = new Dictionary<KeyboardTypes, IOnScreenKeyboard>();
        private readonly ISystemKeyboardLayoutService m_SystemKeyboardLayoutService;
        private readonly ILog m_Log;
        /// <summary>
        /// Ordered cycle for SwitchLanguage and the set of keyboards that follow system language
        /// changes; empty until ConfigLanguages is called.
        /// </summary>
        private readonly List<KeyboardTypes> m_LanguageLayouts = new List<KeyboardTypes>();
        private KeyboardTypes m_NextLanguageOnSwitch;
        /// <summary>
        /// Type that was current when Spec was opened; null when the current keyboard is not Spec
        /// or Spec was opened with no keyboard current.
        /// </summary>
        private KeyboardTypes? m_KeyboardBeforeSpec = null;

        public OnScreenKeyboardService(IInputSim InputSim, ISystemKeyboardLayoutService SystemKeyboardLayoutService, ILog Log)
        {
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("SystemKeyboardLayoutService", SystemKeyboardLayoutService);

            m_Log = Log;
            m_SystemKeyboardLayoutService = SystemKeyboardLayoutService;

            m_SystemKeyboardLayoutService.CurrentLanguageChanged += SystemKeyboardLayoutServiceOnCurrentLanguageChanged;

            m_Keyboards.Add(KeyboardTypes.Int, new impl.IntegerOnScreenKeyboard(this, InputSim));
            m_Keyboards.Add(KeyboardTypes.Double, new impl.DoubleOnScreenKeyboard(this, InputSim));
            m_Keyboards.Add(KeyboardTypes.Date, new impl.DateOnScreenKeyboard(this, InputSim));
            m_Keyboards.Add(KeyboardTypes.Spec, new SpecSymbolsOnScreenKeyboard(this, InputSim));
            m_Keyboards.Add(KeyboardTypes.Rus, new RussianOnScreenKeyboard(this, InputSim));
            m_Keyboards.Add(KeyboardTypes.En, new EnglishOnScreenKeyboard(this, InputSim));

            // Starts on the keyboard for the system language; if that language has none, a warning
            // is logged and CurrentKeyboard stays null.
            SetCurrentKeyboard(KeyboardTypes.Text);
        }

        public IOnScreenKeyboard CurrentKeyboard { get; private set; }

        public KeyboardTypes NextLanguageOnSwitch
        {
            get
            {
                return m_NextLanguageOnSwitch;
            }
            private set
            {
                if (m_NextLanguageOnSwitch == value)
                {
                    return;
                }
                m_NextLanguageOnSwitch = value;
                OnNextLanguageOnSwitchChanged();
            }
        }

        public event EventHandler CurrentKeyboardChanged;
        public event EventHandler NextLanguageOnSwitchChanged;

        public void Dispose()
        {
            m_SystemKeyboardLayoutService.CurrentLanguageChanged -= SystemKeyboardLayoutServiceOnCurrentLanguageChanged;
            m_Keyboards.Values.ToList().ForEach(t => t.Dispose());
        }

        public IOnScreenKeyboard SetCurrentKeyboard(KeyboardTypes KeyboardType)
        {
            // Undefined changes nothing and returns the current keyboard; the change handler
            // relies on this when the system language has no keyboard.
            if (KeyboardType == KeyboardTypes.Undefined)
            {
                return CurrentKeyboard;
            }
            if (KeyboardType == KeyboardTypes.Text)
            {
                return FindAndSetCurrentKeyboard(SystemLanguageToOnScreenKeyboard(m_SystemKeyboardLayoutService.CurrentLanguage));
            }

            return FindAndSetCurrentKeyboard(KeyboardType);
        }

        public IOnScreenKeyboard SwitchLanguage()
        {
            // Returns null, not the current keyboard, when no layouts are configured and Spec was
            // not opened from another keyboard.
            if (NextLanguageOnSwitch == KeyboardTypes.Undefined)
            {
                return null;
            }

            return SetCurrentKeyboard(NextLanguageOnSwitch);
        }

        public void ConfigLanguages(List<KeyboardTypes> LanguageLayouts)
        {
            InitLanguageLayouts(LanguageLayouts);
        }

        protected virtual void OnNextLanguageOnSwitchChanged()
        {
            EventHandler handler = NextLanguageOnSwitchChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private IOnScreenKeyboard FindAndSetCurrentKeyboard(KeyboardTypes KeyboardType)
        {
            if (!m_Keyboards.ContainsKey(KeyboardType))
            {
                Logs.Warning(m_Log, "FindAndSetCurrentKeyboard() - non existing keyboard \"{0}\"", KeyboardType);
                return CurrentKeyboard;
            }
            // Example: opening Spec while En is current stores En; any non-Spec target clears it,
            // so the return point lasts only while Spec is shown.
            m_KeyboardBeforeSpec = (KeyboardType == KeyboardTypes.Spec && CurrentKeyboard != null) ? CurrentKeyboard.KeyboardType : (KeyboardTypes?)null;

            // The current keyboard must be set before UpdateNextLanguageOnSwitch reads its type.
            // If SetLanguage raises CurrentLanguageChanged, the handler already sees the new
            // keyboard.
            CurrentKeyboard = m_Keyboards[KeyboardType];
            OnKeyboardChanged(EventArgs.Empty);
            UpdateNextLanguageOnSwitch();
            SetSystemKeyboardLayout(KeyboardType);
            return CurrentKeyboard;
        }

        private void SetSystemKeyboardLayout(KeyboardTypes KeyboardType)
        {
            if (KeyboardType == KeyboardTypes.Undefined)
            {
                return;
            }

            // Only Rus and En map to a system language; numeric, date and Spec keyboards leave the
            // system layout as it is.
            var lSystemLanguage = OnScreenKeyboardTypesToSystemLanguage(KeyboardType);
            if (lSystemLanguage == SystemLanguage.Undefined)
            {
                return;
            }

            m_SystemKeyboardLayoutService.SetLanguage(lSystemLanguage);
        }

        private SystemLanguage OnScreenKeyboardTypesToSystemLanguage(KeyboardTypes KeyboardType)
        {
            switch (KeyboardType)
            {
                case KeyboardTypes.Rus:
                    return SystemLanguage.Rus;
                case KeyboardTypes.En:
                    return SystemLanguage.En;
                default:
                    return SystemLanguage.Undefined;
            }
        }

        private void SystemKeyboardLayoutServiceOnCurrentLanguageChanged(object Sender, EventArgs Args)
        {
            // Follows the system only while the current keyboard is a configured layout, so a
            // numeric, date or Spec keyboard is never replaced by a layout change.
            if (IsCurrentOnScreenKeyboardNotSpecific())
            {
                SetCurrentKeyboard(SystemLanguageToOnScreenKeyboard(m_SystemKeyboardLayoutService.CurrentLanguage));
            }
        }

        private bool IsCurrentOnScreenKeyboardNotSpecific()
        {
            return m_LanguageLayouts.Contains(GetCurrentKeyboardType());
        }

        private KeyboardTypes SystemLanguageToOnScreenKeyboard(SystemLanguage SystemLanguage)
        {
            switch (SystemLanguage)
            {
                case SystemLanguage.Rus:
                    return KeyboardTypes.Rus;
                case SystemLanguage.En:
                    return KeyboardTypes.En;
                default:
                    // Unknown languages yield Undefined, which SetCurrentKeyboard ignores and
                    // FindAndSetCurrentKeyboard rejects with another warning.
                    Logs.Warning(m_Log, "SystemLanguageToOnScreenKeyboard() - keyboard for language \"{0}\" not found", SystemLanguage);
                    return KeyboardTypes.Undefined;
            }
        }

        private KeyboardTypes GetCurrentKeyboardType()
        {
            if (CurrentKeyboard != null)
            {
                return CurrentKeyboard.KeyboardType;
            }
            return KeyboardTypes.Undefined;
        }

        protected virtual void OnKeyboardChanged(EventArgs E)
        {
            EventHandler handler = CurrentKeyboardChanged;
            if (handler != null) handler(this, E);
        }

        private void UpdateNextLanguageOnSwitch()
        {
            // Leaving Spec returns to the keyboard it was opened from, ahead of the configured
            // cycle.
            if (m_KeyboardBeforeSpec != null)
            {
                NextLanguageOnSwitch = m_KeyboardBeforeSpec.Value;
                return;

            }
            if (m_LanguageLayouts.Count == 0)
            {
                NextLanguageOnSwitch = KeyboardTypes.Undefined;
                return;
            }

            // Example with layouts [Rus, En]: current En gives index 1 and (1+1)%2 = 0, so Rus is
            // next; a keyboard outside the list gives -1, then 0, the first layout.
            var lIndex = m_LanguageLayouts.IndexOf(GetCurrentKeyboardType());

            var lNextIndex = (lIndex + 1) % m_LanguageLayouts.Count;

            NextLanguageOnSwitch = m_LanguageLayouts[lNextIndex];
        }

        private void InitLanguageLayouts(List<KeyboardTypes> LanguageLayouts)
        {
            if (LanguageLayouts == null) { return; }

            // Appends rather than replaces, so repeated calls extend the cycle and can add
            // duplicates, of which IndexOf finds the first.
            m_LanguageLayouts.AddRange(LanguageLayouts);
            UpdateNextLanguageOnSwitch();
        }
    }
}
