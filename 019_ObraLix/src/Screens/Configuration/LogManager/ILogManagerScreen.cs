using Catel;
using VelveTo.Authorization;
using CoreCli.Log;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Screens.Common;

namespace ObraLix.Screens.Configuration.LogManager
{
    public interface ILogManagerScreen
    {
        ILogManager LogManager { get; }
    }
}
