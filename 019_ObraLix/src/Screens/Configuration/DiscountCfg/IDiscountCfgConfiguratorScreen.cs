using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.DiscountCfg
{
    public interface IDiscountCfgConfiguratorScreen : IConfiguratorScreen<IDiscountCfg, CDiscount>
    {
    }
}
