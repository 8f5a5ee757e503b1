using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Version
{
    public interface IVersionFactory : IItemFactory<IVersion, CMisc, IGkConfigurator<CMisc>>
    {
    }
}
