using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannelConfigurator : IConfigurator<IFuelPumpChannel, CPumpChannel>
    {
    }
}
