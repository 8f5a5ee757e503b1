/*
 * Holds the session dialog screen passed to the constructor, rejects null through Catel's argument
 * check, and exposes it read-only afterwards.
 */
using ObraLix.Screens.Configuration.SessionDialog;

namespace ObraLix.ViewModels.Configuration.SessionDialog
{
    public class SessionDialogBaseViewModel : GkViewModelBase
    {
        public SessionDialogBaseViewModel(ISessionDialogScreen SessionDialogScreen)
        {
            Catel.Argument.IsNotNull("SessionDialogScreen", SessionDialogScreen);

            this.SessionDialogScreen = SessionDialogScreen;
        }

        public ISessionDialogScreen SessionDialogScreen { get; private set; }
    }
}
