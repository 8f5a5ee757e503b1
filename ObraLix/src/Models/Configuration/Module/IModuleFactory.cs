using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Module
{
    public interface IModuleFactory : IItemFactory<IModule, CModule, IGkConfigurator<CModule>>
    {
    }
}
