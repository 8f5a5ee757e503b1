using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.DiscountCfg
{
    public interface IDiscountCfgConfiguratorScreen : IConfiguratorScreen<IDiscountCfg, CDiscount>
    {
    }
}
