/*
 * Keeps an observable list of card view models for one local cards document in step with its
 * manager. On construction the list is built from the manager's current cards; afterwards change
 * notifications of the handled list kind remove, add and refresh cards in that order. Create,
 * add-pack and remove requests are passed to the manager with this document's Id rather than
 * applied to the list directly. The nested UpdateHelper holds the list-building and
 * change-handling logic, times the initial build with a shared stopwatch and raises a static event
 * after each handled change.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Catel;
using Catel.Data;
using Catel.Collections;

using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;

using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;

using VelveTo;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

using ObraLixImpl.Models.Common.impl;
using DevListKinds = Selsavio.SalesManagerAgent.UpdateDeviceList;


namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl
{
    /// <summary>
    /// Card view models for one document; the list is read through DocCards and filled by
    /// UpdateHelper.
    /// </summary>
    internal class CardsDocument : DocumentBase<IGkCardsDocument, IGkSalesCardsDocManager>, ICardsDocument
    {
        public CardsDocument(Id<CDocument> Id, IGkSalesCardsDocManager SalesCardsDocManager, ILog Log, IDocCardFactory DocCardFactory): base(Id, SalesCardsDocManager, Log)
        {
            Argument.IsNotNull(@"SalesCardsDocManager", SalesCardsDocManager);
            Argument.IsNotNull(@"DocCardFactory", DocCardFactory);
            Argument.IsNotNull(@"Log", Log);

            m_SalesCardsDocManager = SalesCardsDocManager;
            m_DocCardFactory = DocCardFactory;
            m_Log = Log;

            // The fields must be assigned before this point, because InitCardsDocument reads the
            // manager and log from this instance.
            Update();

            CardsDocument.UpdateHelper.InitCardsDocument(this);
        }

        public Result CreateNewCard(out Id<CLocalCard> CardId)
        {
            // Only asks the manager; DocCards is not changed here but when the manager later
            // reports the change through UpdateData.
            return m_SalesCardsDocManager.CreateNewCard(Id, out CardId);
        }

        public Result AddCardsPack(IList<CardData> CardsPack)
        {
            // The whole pack goes to the manager in one call; the local list follows through later
            // updates.
            return m_SalesCardsDocManager.SetAddPacket(Id, CardsPack);
        }

        public Result RemoveCard(Id<CLocalCard> CardId)
        {
            return m_SalesCardsDocManager.RemoveCard(Id, CardId);
        }


#region Implementation UpdatableModel<CDocument, IGkSalesCardsDocManager>

        /// <summary>
        /// Left empty, so refreshes without change data do nothing for this document.
        /// </summary>
        protected override void UpdateData(IGkSalesCardsDocManager ItemSource)
        {
            // Not used for Cards Document Updating
        }

        protected override void UpdateData(IGkSalesCardsDocManager ItemSource, ItemsListChangedData UpdateData)
        {
            Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

            // The change is ignored with a warning when the manager no longer knows this
            // document's Id.
            var CardsDocument = ItemSource.GetListItemById(Id) as IGkCardsDocument;
            if (CardsDocument == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing CardsDocument {0}", Id);
                return;
            }

            switch (UpdateData.DeviceListKind)
            {
                case DevListKinds.gcSalesLocalProcessingDocCardsList:
                    UpdateHelper.Handle_gcSalesLocalProcessingDocCardsList(this, CardsDocument, UpdateData);
                    break;

                default:
                    Logs.Warning(m_Log, "Unhandled CardsDocument update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }

#endregion


#region for UpdateHelper

        private void RemoveCard(IdAny CardId)
        {
            // The negated IdAny check rejects an id that is not valid before it is converted.
            if (!CardId)
            {
                Logs.Warning(m_Log, "RemoveCard(IdAny) - not valid CardId");
                return;
            }

            Id<CLocalCard> LocalCardId = CardId.To<CLocalCard>();

            // Only the first card with a matching Id is removed, so a duplicate entry would
            // remain.
            IDocCard Card = m_DocCards.FirstOrDefault(DocCard => DocCard.Id == LocalCardId);
            
            if (Card == null)
            {
                Logs.Warning(m_Log, "RemoveCard(IdAny) - Collection doesn't contain this Card");
                return;
            }
            
            m_DocCards.Remove(Card);
        }

        private void AddCard(IdAny CardId)
        {
            // After conversion the typed overload validates the id again.
            if (!CardId)
            {
                Logs.Warning(m_Log, "AddCard(IdAny) - not valid CardId");
                return;
            }

            var LocalCardId = CardId.To<CLocalCard>();

            AddCard(LocalCardId);
        }

        private void AddCard(Id<CLocalCard> CardId)
        {
            if (!CardId)
            {
                Logs.Warning(m_Log, "AddCard(Id<CLocalCard>) - not valid CardId");
                return;
            }

            // There is no duplicate check, so the same Id reported twice yields two entries.
            IDocCard Card =  m_DocCardFactory.CreateItem(CardId, Id, m_SalesCardsDocManager);
            
            m_DocCards.Add(Card);
        }

#endregion

#region Properties

        /// <summary>
        /// Returns the live collection itself, so consumers see every later add, remove and reset.
        /// </summary>
        public ObservableCollection<IDocCard> DocCards
        {
            get { return m_DocCards; }
        }

#endregion

#region Update helper

        /// <summary>
        /// Nested so its static methods can reach the document's private fields and card methods.
        /// </summary>
        internal static class UpdateHelper
        {
            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                public int UpdateKind { get; private set; }
            }

            /// <summary>
            /// One stopwatch is shared by all documents; it measures the span between StartWatch
            /// and StopWatch.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;
            public static void InitCardsDocument(CardsDocument CardsDocumentToUpdate)
            {
                Argument.IsNotNull(@"CardsDocumentToUpdate", CardsDocumentToUpdate);

                StartWatch();

                var CardsDocument = CardsDocumentToUpdate.m_SalesCardsDocManager.GetListItemById(CardsDocumentToUpdate.Id) as IGkCardsDocument;
                if (CardsDocument == null)
                {
                    // When the document is missing, the list stays empty and no timing is logged.
                    return;
                }

                CreateCards(CardsDocumentToUpdate, CardsDocument);

                StopWatch(CardsDocumentToUpdate.m_Log, "InitCardsDocument");
            }

            public static void Handle_gcSalesLocalProcessingDocCardsList(
                CardsDocument CardsDocumentToUpdate,
                IGkCardsDocument GkCardsDocument,
                ItemsListChangedData UpdateData)
            {
                if (CardsDocumentToUpdate == null || GkCardsDocument == null)
                {
                    return;
                }

                // Removals run before additions, so an Id reported in both lists, say 5, first
                // loses its old card and then gets a newly created one.
                if (UpdateData.Removed != null)
                {
                    UpdateData.Removed.ForEach(CardsDocumentToUpdate.RemoveCard);
                }

                if (UpdateData.Added != null)
                {
                    UpdateData.Added.ForEach(CardsDocumentToUpdate.AddCard);
                }

                if (UpdateData.Updated != null)
                {
                    foreach (var listChangedData in UpdateData.Updated)
                    {
                        // Each change is matched by its OwnerDeviceId converted to a card Id;
                        // changes for cards not in the list are skipped.
                        IDocCard device = CardsDocumentToUpdate.m_DocCards.FirstOrDefault(Card => Card.Id == listChangedData.OwnerDeviceId.To<CLocalCard>());

                        if (device != null)
                        {
                            device.Update(listChangedData);
                        }
                    }
                }

                // Raised after every handled change, even if all three lists were null.
                OnHandlerCalled(new UpdateKindEventArgs(DevListKinds.gcSalesLocalProcessingDocCardsList));
            }

            private static void CreateCards(CardsDocument CardsDocumentToUpdate, IGkCardsDocument GkCardsDocument)
            {
                // The clear happens before suspension, so it raises its own notification before
                // the batch of additions.
                CardsDocumentToUpdate.m_DocCards.Clear();

                // Change notifications for the additions are held back until the using block ends.
                using (CardsDocumentToUpdate.m_DocCards.SuspendChangeNotifications())
                {
                    UInt32 CardsCount = GkCardsDocument.GetCardsCount();
                    // Indices run from 0 to count minus 1; a count of 0 leaves the list empty.
                    for (UInt32 CardIndex = 0; CardIndex < CardsCount; CardIndex++)
                    {
                        IGkDocCard Card = GkCardsDocument.GetCardByIndex(CardIndex);
                        // A missing card at an index is logged and skipped, so the list may end up
                        // shorter than the reported count.
                        if (Card == null)
                        {
                            Logs.Warning(CardsDocumentToUpdate.m_Log, "Requested card is not exist");
                            continue;
                        }

                        Id<CLocalCard> CardId = Card.GetCardId();

                        CardsDocumentToUpdate.AddCard(CardId);
                    }
                }
            }

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // The null check means raising the event with no subscribers does nothing; the
                // sender is null because the helper is static.
                if (HandlerCalled != null)
                {
                    HandlerCalled(null, E);
                }
            }


            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            private static void StartWatch()
            {
                m_Watch.Restart();
            }
        }
        
#endregion

        /// <summary>
        /// Created once and never replaced, so the instance exposed through DocCards stays the same
        /// for the document's lifetime.
        /// </summary>
        private readonly FastObservableCollection<IDocCard> m_DocCards = new FastObservableCollection<IDocCard>();
        private readonly ILog m_Log;
        private readonly IGkSalesCardsDocManager m_SalesCardsDocManager;
        
        private readonly IDocCardFactory m_DocCardFactory;
    }
}
