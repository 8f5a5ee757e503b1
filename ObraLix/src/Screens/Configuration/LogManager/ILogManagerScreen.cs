using ObraLix.Models.Configuration.LogManager;

namespace ObraLix.Screens.Configuration.LogManager
{
    public interface ILogManagerScreen
    {
        ILogManager LogManager { get; }
    }
}
