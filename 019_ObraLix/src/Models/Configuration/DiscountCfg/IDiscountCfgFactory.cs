using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.Configurator.Discount;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.DiscountCfg
{
    public interface IDiscountCfgFactory : IItemFactory<IDiscountCfg, CDiscount, IGkConfigurator<CDiscount>>
    {
    }
}
