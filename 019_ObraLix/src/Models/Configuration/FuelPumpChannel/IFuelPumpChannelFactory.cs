using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelFactory : IItemFactory<IFuelPumpChannel, CPumpChannel, IGkConfigurator<CPumpChannel>>
    {
    }
}
