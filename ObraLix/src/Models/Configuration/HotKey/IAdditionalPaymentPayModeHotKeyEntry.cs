using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IAdditionalPaymentPayModeHotKeyEntry : IHotKeyEntry<Id<CPayMode>>
    {
    }
}
