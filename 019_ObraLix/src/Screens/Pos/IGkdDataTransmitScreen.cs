using CoreCli;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface IGkdDataTransmitScreen : IBlockedModalScreen
    {
    }
}
