using Catel;
using Catel.IoC;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.LevelMeterChannel
{
    public interface ILevelMeterChannelConfigurator : IConfigurator<ILevelMeterChannel, CLevelMeterChannel>
    {
    }
}
