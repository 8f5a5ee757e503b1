using CoreCs.BaseTypes;
using VelveTo.Configurator.BillAcceptor;
using CoreCs.Tools.Data;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BillAcceptor.Params
{
    public interface INullParams : IUpdatableModel<CBillAcceptor>
    {
    }
}
