using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.LevelMeter
{
    public interface ILevelMeterConfigurator : IConfigurator<ILevelMeter, CLevelMeter>
    {
    }
}
