using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.SessionDialog
{
    public interface ISessionDialogScreen : IBlockedModalScreen
    {
    }
}
