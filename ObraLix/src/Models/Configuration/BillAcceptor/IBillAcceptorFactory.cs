using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.BillAcceptor
{
    public interface IBillAcceptorFactory : IItemFactory<IBillAcceptor, CBillAcceptor, IGkConfigurator<CBillAcceptor>>
    {
    }
}
