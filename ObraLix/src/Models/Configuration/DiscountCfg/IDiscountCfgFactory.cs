using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.DiscountCfg
{
    public interface IDiscountCfgFactory : IItemFactory<IDiscountCfg, CDiscount, IGkConfigurator<CDiscount>>
    {
    }
}
