using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.DiscountCfg
{
    public interface IDiscountCfgScreen : IConfiguratorItemScreen<IDiscountCfg, CoreCs.BaseTypes.CDiscount>
    {
    }
}
