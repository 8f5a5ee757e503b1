/*
 * Builds sample values for a session dialog: a user-name text and a nested screen object. That
 * object carries a fixed SessionDialogType through the ISessionDialogType interface. The outer
 * constructor chooses LogoutWithUnappliedSession, and the nested class stores whatever type it is
 * given.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Screens.Configuration.SessionDialog;
using ObraLix.ViewModels.Configuration.SessionDialog;

namespace GasKitUI.ViewModels.Configuration.SessionDialog
{
    [ExcludeFromCodeCoverage]
    class DesignSessionDialogViewModel
    {
        public DesignSessionDialogViewModel()
        {
            // The braces are part of the literal string passed in. They are not a format
            // placeholder filled in here.
            UserName = new DummyValue<string>("{UserName}");
            SessionDialogScreen = new DummySessionDialogScreen(SessionDialogType.LogoutWithUnappliedSession);
        }

        public DummyValue<string> UserName { get; set; }

        public DummySessionDialogScreen SessionDialogScreen { get; set; }

        [ExcludeFromCodeCoverage]
        public class DummySessionDialogScreen : ISessionDialogType
        {
            public DummySessionDialogScreen(SessionDialogType SessionDialogType)
            {
                // The parameter has the same name as the property, so this is needed to assign the
                // property and not the parameter itself.
                this.SessionDialogType = SessionDialogType;
            }

            public SessionDialogType SessionDialogType { get; private set; }
        }
    }

}
