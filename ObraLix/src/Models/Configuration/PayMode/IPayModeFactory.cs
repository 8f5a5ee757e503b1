using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.PayMode
{
    public interface IPayModeFactory : IItemFactory<IPayMode, CPayMode, IGkConfigurator<CPayMode>>
    {
    }
}
