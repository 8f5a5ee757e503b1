using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
    public interface IXmlExportScreen
    {
    }
}
