using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Computer
{
    public interface IComputerFactory : IItemFactory<IComputer, CComputer, IGkConfigurator<CComputer>>
    {
    }
}
