using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Station
{
    public interface IStationConfigurator : IConfigurator<IStation, CStation>
    {
    }
}
