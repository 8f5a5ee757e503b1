using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IPayModeHotKeyEntry : IHotKeyEntry<Id<CPayMode>>
    {
    }
}
