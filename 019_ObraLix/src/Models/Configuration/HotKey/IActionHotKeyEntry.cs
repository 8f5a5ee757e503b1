using CoreCs.BaseTypes;
using System.Xml.Serialization;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Windows.Input;
using VelveTo.Configurator;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IActionHotKeyEntry : IHotKeyEntry<VelveTo.Configurator.TUserActions>
    {
    }
}
