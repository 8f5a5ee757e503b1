/*
 * Keyboard tied to a language layout. It hands layout switching, and the jump to the symbol
 * keyboard, to the shared keyboard service, and re-raises the service's
 * NextLanguageOnSwitchChanged event with itself as sender.
 */
using LibCsServices.InputSim;
using System;

namespace LibCsControls.OnScreenKeyboard.impl
{
    public class LanguageOnScreenKeyboard : OnScreenKeyboardBase, ILanguageOnScreenKeyboard
    {
        /// <summary>
        /// Read from the service on every access, not stored.
        /// </summary>
        public KeyboardTypes NextLanguageOnSwitch { get { return GetScreenKeyboardService().NextLanguageOnSwitch; } }

        public LanguageOnScreenKeyboard(KeyboardTypes KeyboardType, IOnScreenKeyboardService OnScreenKeyboardService, IInputSim InputSim) :
            base(KeyboardType, OnScreenKeyboardService, InputSim)
        {
            // This subscription keeps the object reachable from the service until Dispose runs
            // OnDisposing and removes it.
            GetScreenKeyboardService().NextLanguageOnSwitchChanged += OnServiceNextLanguageOnSwitchChanged;
        }

        public event EventHandler NextLanguageOnSwitchChanged;
        protected override void OnDisposing()
        {
            GetScreenKeyboardService().NextLanguageOnSwitchChanged -= OnServiceNextLanguageOnSwitchChanged;

            base.OnDisposing();
        }
        private void OnServiceNextLanguageOnSwitchChanged(object Sender, EventArgs Args){
            OnNextLanguageOnSwitchChanged();
        }

        protected virtual void OnNextLanguageOnSwitchChanged()
        {
            // The handler is copied to a local so one removed between the null check and the call
            // can't cause a null invocation.
            var handler = NextLanguageOnSwitchChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void SwitchLayout()
        {
            GetScreenKeyboardService().SwitchLanguage();
        }

        public void SwitchToSpecSymbols()
        {
            GetScreenKeyboardService().SetCurrentKeyboard(KeyboardTypes.Spec);
        }
    }
}
