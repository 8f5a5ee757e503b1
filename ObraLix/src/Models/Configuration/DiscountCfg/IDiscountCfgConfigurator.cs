using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.DiscountCfg
{
    public interface IDiscountCfgConfigurator : IConfigurator<IDiscountCfg, CDiscount>
    {
    }
}
