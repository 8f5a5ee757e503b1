using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.Pumps
{
    public interface ITestFillingScreen
    {
    }
}
