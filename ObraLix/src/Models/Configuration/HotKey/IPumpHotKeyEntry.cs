using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IPumpHotKeyEntry : IHotKeyEntry<Id<CPump>>
    {
    }
}
