/*
 * Keeps an observable list of document nozzles for one pump in one fuel counter document, filled
 * from the sales fuel counter manager. The constructor stores the document id, manager and nozzle
 * factory, then calls Update. UpdateImpl rebuilds the whole list from the document's pump binding.
 * Change data for the document's nozzle list removes, adds and refreshes single entries, matched
 * by nozzle number. Every nozzle is made by the factory from this document id, this pump id and
 * the shared manager.
 */
using System.Linq;
using System.Collections.ObjectModel;
using Catel;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.SalesManager.FuelCounterManager;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.impl
{
    internal class FuelPumpBinding : UpdatableModel<CPump, IGkSalesFuelCounterManager>, IFuelPumpBinding
    {
        public Id<CDocument> DocumentId { get; private set; }

        public ObservableCollection<IDocumentNozzle> Nozzles
        {
            get { return m_Nozzles; }
        }

        private readonly IGkSalesFuelCounterManager m_GkSalesFuelCounterManager;
        private readonly IDocumentNozzleFactory m_DocumentNozzleFactory;

        private readonly Catel.Collections.FastObservableCollection<IDocumentNozzle> m_Nozzles = new Catel.Collections.FastObservableCollection<IDocumentNozzle>();



        public FuelPumpBinding(Id<CPump> Id, Id<CDocument> DocumentId, IGkSalesFuelCounterManager GkSalesFuelCounterManager, IDocumentNozzleFactory DocumentNozzleFactory)
            : base(Id, GkSalesFuelCounterManager)
        {
            Argument.IsNotNull("DocumentNozzleFactory", DocumentNozzleFactory);

            this.DocumentId = DocumentId;
            m_GkSalesFuelCounterManager = GkSalesFuelCounterManager;
            m_DocumentNozzleFactory = DocumentNozzleFactory;

            // Runs last because the rebuild reads DocumentId, the manager field and the factory,
            // which must already be assigned.
            Update();
        }

        protected override void UpdateImpl(IGkSalesFuelCounterManager ItemSource)
        {
            IGkFuelCounterDocument fuelCounterDocument = ItemSource.GetListItemById(DocumentId) as IGkFuelCounterDocument;

            // If the id does not resolve to a fuel counter document, the current list is left as
            // it is, not cleared.
            if (fuelCounterDocument == null)
                return;

            IGkFuelPumpBinding fuelPumpBinding = fuelCounterDocument.GetFuelPumpBindingById(Id);

            CreateNozzles(fuelPumpBinding);
        }

        private void CreateNozzles(IGkFuelPumpBinding Data)
        {
            // The clear happens outside the suspended block, so it raises its own notification.
            // The additions below are held back until the block is disposed.
            Nozzles.Clear();

            using (m_Nozzles.SuspendChangeNotifications())
            {
                // The count is read once, and indexes run from 0 to count-1. Null entries are
                // skipped, so the list can end up shorter than count.
                for (uint i = 0, count = Data.GetNozzlesCount(); i < count; i++)
                {
                    IGkFuelNozzleDocument data = Data.GetFuelNozzleDocumentByIndex(i);

                    if (data == null)
                        continue;

                    Num<CNozzle> nozzleNum = data.GetNozzleNum();

                    Nozzles.Add(m_DocumentNozzleFactory.CreateItem(DocumentId, Id, nozzleNum, m_GkSalesFuelCounterManager));
                }
            }
        }

        protected override void UpdateImpl(IGkSalesFuelCounterManager ItemSource, ItemsListChangedData UpdateData)
        {
            switch (UpdateData.DeviceListKind)
            {
                // Only changes to the document's nozzle list are handled. Every other list kind is
                // ignored.
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelCounterDocumentNozzles:
                    UpdateNozzles(UpdateData);
                    return;

                default:
                    return;
            }
        }

        private void UpdateNozzles(ItemsListChangedData UpdateData)
        {
            // Removals run before additions, so an id that is both removed and added ends with a
            // newly created item. A number not in the list removes nothing.
            if (UpdateData.Removed != null)
            {
                UpdateData.Removed.ForEach(Any =>
                    Nozzles.Remove(Nozzles.FirstOrDefault(Nozzle => Nozzle.NozzleNum == ConvertIdToNum(Any))));
            }

            if (UpdateData.Added != null)
            {
                UpdateData.Added.ForEach(Any =>
                    Nozzles.Add(m_DocumentNozzleFactory.CreateItem(DocumentId, Id, ConvertIdToNum(Any), m_GkSalesFuelCounterManager)));
            }

            if (UpdateData.Updated != null)
            {
                foreach (var listChangedData in UpdateData.Updated)
                {
                    // An updated entry whose number is not in the list is ignored.
                    IDocumentNozzle documentNozzle = Nozzles.FirstOrDefault(Nozzle => Nozzle.NozzleNum == ConvertIdToNum(listChangedData.OwnerDeviceId));

                    if (documentNozzle != null)
                        documentNozzle.Update(listChangedData);
                }
            }
        }

        /// <summary>
        /// The raw value of the nozzle id becomes the nozzle number: an id with value 2 maps to
        /// number 2. Ids in change data must therefore carry the same value as the numbers in the
        /// list.
        /// </summary>
        private Num<CNozzle> ConvertIdToNum(IdAny Any)
        {
            Id<CNozzle> id = Any.To<CNozzle>();

            return new Num<CNozzle>(id.GetValue());
        }
    }
}
