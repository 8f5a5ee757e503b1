using CoreCli;
using CoreCli.Log;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys
{
    public interface IArchiveCreationConfirmationScreen
    {
    }
}
