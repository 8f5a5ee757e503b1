/*
 * Supplies a bill acceptor params object with no per-bill data; it still receives its id and
 * configurator through ParamsBase.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.BillAcceptor;
using CoreCs.Tools.Data;
using ObraLix.Models.Configuration.BillAcceptor.Params;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params
{
    public class NullParams : ParamsBase, INullParams
    {
        public NullParams(Id<CBillAcceptor> BillAcceptorId, IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
            : base(BillAcceptorId, GkBillAcceptorConfigurator)
        {
        }
        /// <summary>
        /// Empty, so a refresh fetches the acceptor and then changes nothing.
        /// </summary>
        protected override void UpdateBillAcceptorParams(IGkBillAcceptor GkBillAcceptor)
        {
        }
    }
}
