using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;

namespace ObraLix.Screens.Sys
{
    public interface IHelpScreen
    {
    }
}
