using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Station
{
    public interface IStationFactory : IItemFactory<IStation, CStation, IGkConfigurator<CStation>>
    {
    }
}
