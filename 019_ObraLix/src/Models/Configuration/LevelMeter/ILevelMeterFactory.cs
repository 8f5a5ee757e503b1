using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.LevelMeter.factories;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.LevelMeter
{
    public interface ILevelMeterFactory : IItemFactory<ILevelMeter, CLevelMeter, IGkConfigurator<CLevelMeter>>
    {
    }
}
