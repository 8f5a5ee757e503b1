using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BillAcceptor
{
    public interface IBillAcceptorScreen : ICheckableItemScreen<IBillAcceptor, CoreCs.BaseTypes.CBillAcceptor>
    {
    }
}
