/*
 * Presents a language-switching on-screen keyboard to the view and turns each key press into a
 * single character for the keyboard model. Two commands pass layout and special-symbol switching
 * straight to that model. The model's next-language event is relayed as a property change, so the
 * view can show which language comes next. The constructor subscribes to that event and OnClosed
 * removes the subscription.
 */
using LibCsControls.OnScreenKeyboard;
using System;
using Catel.Data;
using ObraLix.ViewModels.Commands.factories;
using Catel;
using LibCsControls.OnScreenKeyboard.impl;

namespace ObraLix.ViewModels.Sys
{
    public class LanguageOnScreenKeyboardViewModel : OnScreenKeyboardViewModel
    {
        private readonly ILanguageOnScreenKeyboard m_LanguageOnScreenKeyboard;

        public LanguageOnScreenKeyboardViewModel(ILanguageOnScreenKeyboard LanguageOnScreenKeyboard, IGkCommandFactory GkCommandFactory)
            : base(LanguageOnScreenKeyboard, GkCommandFactory)
        {
            Argument.IsNotNull("OnScreenKeyboard", LanguageOnScreenKeyboard);

            m_LanguageOnScreenKeyboard = LanguageOnScreenKeyboard;
            // The keyboard model holds this handler, and so keeps this view model reachable, until
            // OnClosed detaches it.
            m_LanguageOnScreenKeyboard.NextLanguageOnSwitchChanged += LanguageOnScreenKeyboardOnNextLanguageOnSwitchChanged;

            RegisterCommand(
                SwitchLayout =
                GkCommandFactory.CreateCommand(OnSwitchLayoutExecute, "SwitchLayout")
               .Build());

            RegisterCommand(
                ShowSpecSymbols =
                GkCommandFactory.CreateCommand(OnShowSpecSymbolsExecute, "ShowSpecSymbols")
               .Build());
        }

        /// <summary>
        /// This property has no backing value, so the view learns of a change only through the
        /// relay in LanguageOnScreenKeyboardOnNextLanguageOnSwitchChanged.
        /// </summary>
        public KeyboardTypes NextLanguageOnSwitch
        {
            get { return m_LanguageOnScreenKeyboard.NextLanguageOnSwitch; }
        }

        public static readonly PropertyData IsShiftActiveProperty = RegisterProperty("IsShiftActive", typeof(bool), false);

        public bool IsShiftActive
        {
            get { return GetValue<bool>(IsShiftActiveProperty); }
            set { SetValue(IsShiftActiveProperty, value); }
        }

        public LibCsMvvm.Commands.ICommand SwitchLayout { get; private set; }

        public LibCsMvvm.Commands.ICommand ShowSpecSymbols { get; private set; }

        /// <summary>
        /// A two-character key string is a pair picked by shift: "aA" sends "a", or "A" when
        /// IsShiftActive is true. Strings longer than two are dropped, and a one-character or empty
        /// string is passed through unchanged.
        /// </summary>
        protected override void ProcessKeyPress(string InputString)
        {
            if (InputString.Length > 1)
            {
                if (InputString.Length > 2)
                {
                    return;
                }
                string str = IsShiftActive ? InputString[1].ToString() : InputString[0].ToString();
                m_LanguageOnScreenKeyboard.InputString(str);
            }
            else
            {
                m_LanguageOnScreenKeyboard.InputString(InputString);
            }
        }

        protected override void OnClosed(bool? result)
        {
            m_LanguageOnScreenKeyboard.NextLanguageOnSwitchChanged -= LanguageOnScreenKeyboardOnNextLanguageOnSwitchChanged;

            base.OnClosed(result);
        }

        private void LanguageOnScreenKeyboardOnNextLanguageOnSwitchChanged(object Sender, EventArgs Args)
        {
            // The view rereads the getter, which returns the model's current value.
            RaisePropertyChanged(() => NextLanguageOnSwitch);
        }

        private CoreCli.Result OnShowSpecSymbolsExecute()
        {
            m_LanguageOnScreenKeyboard.SwitchToSpecSymbols();

            return CoreCli.ResCode.Ok;
        }

        private CoreCli.Result OnSwitchLayoutExecute()
        {
            m_LanguageOnScreenKeyboard.SwitchLayout();

            return CoreCli.ResCode.Ok;
        }
    }
}
