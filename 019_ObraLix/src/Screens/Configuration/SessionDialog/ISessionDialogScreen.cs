using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Configuration.SessionDialog;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.SessionDialog
{
    public interface ISessionDialogScreen : IBlockedModalScreen
    {
    }
}
