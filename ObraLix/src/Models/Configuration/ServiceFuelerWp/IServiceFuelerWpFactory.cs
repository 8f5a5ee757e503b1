using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.ServiceFuelerWp
{
    public interface IServiceFuelerWpFactory : IItemFactory<IServiceFuelerWp, CoreCs.BaseTypes.CWorkPlace, IGkConfigurator<CoreCs.BaseTypes.CWorkPlace>>
    {
    }
}
