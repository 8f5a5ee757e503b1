using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.factories;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BillAcceptor
{
    public interface IBillAcceptorConfigurator : IConfigurator<IBillAcceptor, CBillAcceptor>
    {
    }
}
