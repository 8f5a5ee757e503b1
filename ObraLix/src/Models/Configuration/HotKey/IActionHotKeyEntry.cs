using VelveTo.Configurator;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IActionHotKeyEntry : IHotKeyEntry<VelveTo.Configurator.TUserActions>
    {
    }
}
