using CoreCs.BaseTypes;
using System.Xml.Serialization;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Windows.Input;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IPayModeHotKeyEntry : IHotKeyEntry<Id<CPayMode>>
    {
    }
}
