using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Station
{
    public interface IStationConfigurator : IConfigurator<IStation, CStation>
    {
    }
}
