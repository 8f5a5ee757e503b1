using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.DiscountCfg.factories;
using CoreCli.Log;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.DiscountCfg
{
    public interface IDiscountCfgConfigurator : IConfigurator<IDiscountCfg, CDiscount>
    {
    }
}
