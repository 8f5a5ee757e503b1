using CoreCli;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface IGkdDataTransmitStatusScreen : IBlockedModalScreen
    {
    }
}
