using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BillAcceptor
{
    public interface IBillAcceptorConfigurator : IConfigurator<IBillAcceptor, CBillAcceptor>
    {
    }
}
