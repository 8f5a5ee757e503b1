/*
 * Shared base for bill acceptor params models. It keeps the configurator for subclasses and turns
 * each update into a fetch of the acceptor by Id, followed by the subclass-specific
 * UpdateBillAcceptorParams.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.BillAcceptor;
using ObraLixImpl.Models.Common.impl;
namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params
{
    public abstract class ParamsBase : UpdatableModel<CBillAcceptor, IGkBillAcceptorConfigurator>
    {
        protected readonly IGkBillAcceptorConfigurator m_GkBillAcceptorConfigurator;
        protected override void UpdateImpl(IGkBillAcceptorConfigurator ItemSource)
        {
            // If the item is missing or is not an IGkBillAcceptor, the update ends without error,
            // so subclasses only ever receive a non-null acceptor.
            IGkBillAcceptor GkBillAcceptor = ItemSource.FetchItem(Id) as IGkBillAcceptor;
            if (GkBillAcceptor == null) return;
            UpdateBillAcceptorParams(GkBillAcceptor);
        }
        protected abstract void UpdateBillAcceptorParams(IGkBillAcceptor GkBillAcceptor);
        public ParamsBase(Id<CBillAcceptor> BillAcceptorId, IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
            : base(BillAcceptorId, GkBillAcceptorConfigurator)
        {
            m_GkBillAcceptorConfigurator = GkBillAcceptorConfigurator;
        }
    }
}
