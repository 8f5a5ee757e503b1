/*
 * Sets up keyboard flow for the configurator first-launch login form. Esc returns focus to Login
 * wherever focus is, Enter on Login moves focus to Password, and Enter on Password runs the Submit
 * command.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Configuration;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Configuration;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class ConfiguratorFirstLaunchNavigationHandler:
        GasKitNavigationHandler<ConfiguratorFirstLaunchView, ConfiguratorFirstLaunchViewModel>
    {        
        public ConfiguratorFirstLaunchNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : 
            base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Two triggers share Enter and are told apart only by focus: focus within Login for the
        /// move, and Password as the focused element for submit.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterFocusNameTrigger();
            RegisterSubmitTrigger();
            RegisterMoveFocusToPasswordTrigger();
        }
        
        private void RegisterFocusNameTrigger()
        {
            using (var trigger = NewTriggerAdder("FocusName")
                .ForHotKey(Keys.Esc).WithNoHint()
                .Build())
            {
                trigger.DoFocus(x => x.Login);
            }        
        }
        
        private void RegisterMoveFocusToPasswordTrigger()
        {
            using (var trigger = NewTriggerAdder("MoveFocusToPassword")
                .ForHotKey(Keys.Enter).WithNoHint()
                .Build())
            {
                // Focus is matched by the literal name "Login", so this string must stay equal to
                // the view element's name.
                trigger.WhenFocusWithin("Login");
                trigger.DoFocus(View => View.Password);
            }        
        }

        private void RegisterSubmitTrigger()
        {
            using (var trigger = NewTriggerAdder("Submit")
                .ForHotKey(Keys.Enter).WithNoHint()
                .Build())
            {
                // nameof keeps this check in step with the Password member if it is renamed; it
                // tests the exact focused element rather than focus within it.
                trigger.WhenFocusedElement(nameof(ConfiguratorFirstLaunchView.Password));
                trigger.DoCommand(x => x.Submit);
            }
        }
    }
}
