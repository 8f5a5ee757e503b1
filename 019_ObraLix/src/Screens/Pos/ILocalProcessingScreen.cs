using CoreCli;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface ILocalProcessingScreen
    {
    }
}
