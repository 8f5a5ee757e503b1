/*
 * Sets the keyboard flow of the authentication view. Enter in the user field moves focus to the
 * password once text has been typed, and Enter in the password runs DoLogin. Esc returns focus to
 * the user field. Up from the password goes back to the user field, and Down from the user field
 * goes to the password. Both Enter triggers use the same key and are told apart by which element
 * holds focus.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Sys;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Sys;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;
using System.Windows.Controls;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class AuthenticationNavigationHandler : GasKitNavigationHandler<AuthenticationView, AuthenticationViewModel>
    {
        public AuthenticationNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterMoveFocusToPasswordTrigger();
            RegisterLoginTrigger();
            RegisterFocusNameTrigger();
            RegisterMoveFocusToUserOnPasswordUpTrigger();
            RegisterMoveFocusToPasswordOnUserDownTrigger();
        }

        /// <summary>
        /// Esc has no focus condition, so it moves focus to User wherever focus currently is in the
        /// view.
        /// </summary>
        private void RegisterFocusNameTrigger()
        {
            using(var Trigger = NewTriggerAdder("FocusName").ForHotKey(Keys.Esc).WithNoHint().Build())
              Trigger.DoFocus(x => x.User);
        }

        private void RegisterLoginTrigger()
        {
            using (var Trigger = NewTriggerAdder("Login").ForHotKey(Keys.Enter).WithNoHint().Build())
            {
                // WhenFocusedElement requires Password itself to be focused, whereas the User
                // triggers use WhenFocusWithin to accept focus on an inner element such as
                // InnerTextBox.
                Trigger.WhenFocusedElement("Password");
                Trigger.DoCommand(x => x.DoLogin);
            }
        }

        private void RegisterMoveFocusToPasswordTrigger()
        {
            using (var Trigger = NewTriggerAdder("MoveFocusToPassword").ForHotKey(Keys.Enter).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin("User");
                // An empty or whitespace-only user name leaves focus in place, so Enter does
                // nothing there.
                Trigger.WhenTrue(view=>!string.IsNullOrWhiteSpace(view.User.InnerTextBox.Text), "WhenSomethingTyped");
                Trigger.DoFocus(View => View.Password);
            }
        }

        private void RegisterMoveFocusToUserOnPasswordUpTrigger()
        {
            using (var Trigger = NewTriggerAdder("MoveFocusToUserOnPasswordUp").ForHotKey(Keys.Up, true).WithNoHint().Build())
            {
                Trigger.WhenFocusedElement("Password");
                Trigger.DoFocus("User");
            }
        }

        private void RegisterMoveFocusToPasswordOnUserDownTrigger()
        {
            using (var Trigger = NewTriggerAdder("MoveFocusToPasswordOnUserDown").ForHotKey(Keys.Down, true).WithNoHint().Build())
            {
                Trigger.WhenFocusWithin("User");
                // Down moves focus only when the user control shows neither its tooltip nor its
                // drop-down; if either is showing, this trigger does not fire.
                Trigger.WhenTrue(view => !view.User.IsToolTipVisible, "IsToolTipNotVisible");
                Trigger.WhenTrue(view => !view.User.IsDropDownOpen, "IsDropDownNotOpen");
                Trigger.DoFocus("Password");
            }
        }
    }
}
