using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Computer
{
    public interface IComputerFactory : IItemFactory<IComputer, CComputer, IGkConfigurator<CComputer>>
    {
    }
}
