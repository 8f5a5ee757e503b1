using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BillAcceptor
{
    public interface IBillAcceptorConfiguratorScreen : IConfiguratorScreen<IBillAcceptor, CBillAcceptor>
    {
    }
}
