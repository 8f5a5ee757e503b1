/*
 * DocCard models one card inside a cards document and mirrors state held by an
 * IGkSalesCardsDocManager. The constructor calls UpdateHelper.InitDocCard. That method looks the
 * card up through the manager and fills the card's validatable values, sums and fuel limits.
 * Later, UpdateImpl receives list-change events, finds the same card again and routes each event
 * kind to an UpdateHelper handler. Each handler refreshes one group of fields, or adds, removes
 * and updates limits. The Set methods only forward the new value to the manager, keyed by document
 * id and card id; they leave the local values as they are. Every handler that finishes raises the
 * static HandlerCalled event, and the timed handlers share one static Stopwatch.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using CoreCli;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using ObraLixImpl.Models.Common.impl;
using CoreCli.Log;
using System.Diagnostics;
using System.Linq;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using gcGkEventReason = Selsavio.SalesManagerAgent.UpdateDeviceList;
namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl
{
    internal class DocCard : UpdatableModel<CLocalCard, IGkSalesCardsDocManager>, IDocCard
    {
        /// <summary>
        /// Kept for two jobs: forwarding every Set call, and being handed to each limit the factory
        /// creates.
        /// </summary>
        private readonly IGkSalesCardsDocManager m_GkSalesCardsDocManager;
        private readonly IDocLimitFactory m_DocLimitFactory;
        private readonly ILog m_Log;

        /// <summary>
        /// Holds the card's fuel limits, one entry per fuel-kind addition. InitDocLimits rebuilds
        /// it from scratch, and fuels-list events change it one item at a time.
        /// </summary>
        private readonly FastObservableCollection<IDocLimit> m_DocLimits =
            new FastObservableCollection<IDocLimit>();

        /// <summary>
        /// These value objects are passed straight to the IGkDocCard getters, which fill them in
        /// place; the getters never replace them with new objects.
        /// </summary>
        private readonly ValidatableValue<string> m_LocalCardNum = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_AdditionalInfo = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_PinCode = new ValidatableValue<string>();

        private readonly ValidatableValue<Id<CLocalCardsGroup>> m_CardsGroupId =
            new ValidatableValue<Id<CLocalCardsGroup>>();

        private readonly ValidatableValue<TFuelLimitKind?> m_LimitTypeValue = new ValidatableValue<TFuelLimitKind?>();
        /// <summary>
        /// Filled in place by GetMoneyFund and GetOverdraft during init and on fund events.
        /// </summary>
        private readonly Sum m_Fund = new Sum();
        private readonly Sum m_Overdraft = new Sum();
        private readonly ValidatableValue<bool?> m_IsCardDenied = new ValidatableValue<bool?>();

        public DocCard(Id<CLocalCard> Id, Id<CDocument> DocumentId, 
            IGkSalesCardsDocManager GkSalesCardsDocManager,
            IDocLimitFactory DocLimitFactory, 
            ILog Log) : base(Id, GkSalesCardsDocManager)
        {
            Argument.IsNotNull("GkSalesCardsDocManager", GkSalesCardsDocManager);
            Argument.IsNotNull("DocLimitFactory", DocLimitFactory);
            Argument.IsNotNull("Log", Log);

            m_GkSalesCardsDocManager = GkSalesCardsDocManager;
            m_DocLimitFactory = DocLimitFactory;
            m_Log = Log;

            // Must be set before InitDocCard runs, because init looks the document up by this id.
            this.DocumentId = DocumentId;

            // If the document or the card cannot be found, init returns early, so every value
            // stays at its default and the limit list stays empty.
            UpdateHelper.InitDocCard(this);
        }

        #region IUpdatableModel

        /// <summary>
        /// Обновление модели признаком окончания обновления списка
        /// </summary>
        /// <param name="ItemSource">Список</param>
        protected override void UpdateImpl(IGkSalesCardsDocManager ItemSource)
        {
        }

        /// <summary>
        /// Обновление модели единичным событием
        /// </summary>
        /// <param name="GkSalesCardsDocManager">Список</param>
        /// <param name="UpdateData">Обновление</param>
        protected override void UpdateImpl(IGkSalesCardsDocManager GkSalesCardsDocManager, ItemsListChangedData UpdateData)
        {
            Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
            // The document and card are looked up again for every event rather than kept. If
            // either has disappeared, the event is only logged and no field changes.
            IGkCardsDocument cardsDocument = GkSalesCardsDocManager.GetListItemById(DocumentId) as IGkCardsDocument;
            if (cardsDocument == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing CardsDocument {0}", DocumentId);
                return;
            }
            IGkDocCard updatableCard = cardsDocument.GetCardById(Id);
            if (updatableCard == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing Card {0}", Id);
                return;
            }
            // Only the fuels-list kind passes UpdateData on, because only that kind uses its
            // Added, Removed and Updated lists. Any kind not listed here is logged and ignored.
            switch (UpdateData.DeviceListKind)
            {
                case gcGkEventReason.gcSalesLocalProcessingDocCardMetrics: //5421
                    UpdateHelper.Handle_gcSalesLocalProcessingDocCardMetrics(this, updatableCard);
                    break;
                case gcGkEventReason.gcSalesLocalProcessingDocCardLimitKind: //5423
                    UpdateHelper.Handle_gcSalesLocalProcessingDocCardLimitKind(this, updatableCard);
                    break;
                case gcGkEventReason.gcSalesLocalProcessingDocCardFund: //5422
                    UpdateHelper.Handle_gcSalesLocalProcessingDocCardFund(this, updatableCard);
                    break;
                case gcGkEventReason.gcSalesLocalProcessingDocCardFuelsList: //5431
                    UpdateHelper.Handle_gcSalesLocalProcessingDocCardFuelsList(this, updatableCard, UpdateData);
                    break;
                default:
                    Logs.Warning(m_Log, "Unhandled Card update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// An id that converts to false is logged and skipped. Otherwise the factory builds a limit
        /// from the document id, card id, fuel kind and manager, and appends it. Nothing checks for
        /// duplicates, so adding the same fuel kind twice gives two entries.
        /// </summary>
        private void AddLimit(Id<CFuelKind> FuelKindId)
        {
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "AddLimit(Id<CFuelKind>) - not valid FuelKindId");
                return;
            }
            IDocLimit docLimit = m_DocLimitFactory.CreateItem(DocumentId, Id, FuelKindId, m_GkSalesCardsDocManager);
            m_DocLimits.Add(docLimit);
        }

        /// <summary>
        /// Converts the id to a fuel-kind id and removes the first limit whose FuelKindId matches.
        /// If no limit matches, it logs a warning and leaves the list unchanged.
        /// </summary>
        private void RemoveLimit(IdAny FuelKindId)
        {
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "RemoveLimit(IdAny) - not valid FuelKindId");
                return;
            }
            Id<CFuelKind> fuelKindId = FuelKindId.To<CFuelKind>();
            IDocLimit docLimit = m_DocLimits.FirstOrDefault(Limit => Limit.FuelKindId == fuelKindId);
            if (docLimit == null)
            {
                Logs.Warning(m_Log, "RemoveLimit(IdAny) - Collection doesn't contain this Limit");
                return;
            }
            m_DocLimits.Remove(docLimit);
        }


        /// <summary>
        /// Used as a method group for UpdateData.Added.ForEach. It checks and converts the untyped
        /// id, then delegates to the typed overload.
        /// </summary>
        private void AddLimit(IdAny FuelKindId)
        {
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "AddLimit(IdAny) - not valid FuelKindId");
                return;
            }
            Id<CFuelKind> fuelKindId = FuelKindId.To<CFuelKind>();
            AddLimit(fuelKindId);
        }

        #endregion

        #region IDocCard

        /// <summary>
        /// Each Set method returns the manager's Result unchanged. The exposed values only change
        /// later, when the manager's update events reach the handlers.
        /// </summary>
        public Result SetLocalCardNum(string LocalCardNum)
        {
            return m_GkSalesCardsDocManager.SetLocalCardNum(DocumentId, Id, LocalCardNum);
        }

        public Result SetAdditionalInfo(string AdditionalInfo)
        {
            return m_GkSalesCardsDocManager.SetAdditionalInfo(DocumentId, Id, AdditionalInfo);
        }

        public Result SetPinCode(string PinCode)
        {
            return m_GkSalesCardsDocManager.SetCardPinCode(DocumentId, Id, PinCode);
        }

        /// <summary>
        /// An id that converts to false returns WRONG_ID without calling the manager.
        /// </summary>
        public Result SetCardsGroupId(Id<CLocalCardsGroup> CardsGroupId)
        {
            if (!CardsGroupId)
            {
                return ResCode.WRONG_ID;
            }
            return m_GkSalesCardsDocManager.SetCardsGroupId(DocumentId, Id, CardsGroupId);
        }

        /// <summary>
        /// A null kind returns WRONG_ARGUMENT; the manager only ever receives a concrete
        /// TFuelLimitKind.
        /// </summary>
        public Result SetLimitTypeValue(TFuelLimitKind? LimitTypeValue)
        {
            if (!LimitTypeValue.HasValue)
                return ResCode.WRONG_ARGUMENT;
            return m_GkSalesCardsDocManager.SetLimitTypeValue(DocumentId, Id, LimitTypeValue.Value);
        }

        public Result SetFund(MeasureData<ISum> Fund)
        {
            return m_GkSalesCardsDocManager.SetFund(DocumentId, Id, Fund);
        }

        public Result SetOverdraft(MeasureData<ISum> Overdraft)
        {
            return m_GkSalesCardsDocManager.SetOverdraft(DocumentId, Id, Overdraft);
        }


        /// <summary>
        /// Same rule as SetLimitTypeValue: null gives WRONG_ARGUMENT, and otherwise the unwrapped
        /// bool goes to the manager.
        /// </summary>
        public Result SetIsCardDenied(bool? IsCardDenied)
        {
            if (!IsCardDenied.HasValue)
                return ResCode.WRONG_ARGUMENT;
            return m_GkSalesCardsDocManager.SetIsCardDenied(DocumentId, Id, IsCardDenied.Value);
        }
        /// <summary>
        /// Written only in the constructor.
        /// </summary>
        public Id<CDocument> DocumentId { get; private set; }
        /// <summary>
        /// Returns the live collection itself, so subscribers see every add and remove the handlers
        /// make.
        /// </summary>
        public ObservableCollection<IDocLimit> DocLimits
        {
            get { return m_DocLimits; }
        }

        public IValidatableValue<string> LocalCardNum
        {
            get { return m_LocalCardNum; }
        }

        public IValidatableValue<string> AdditionalInfo
        {
            get { return m_AdditionalInfo; }
        }

        public IValidatableValue<string> PinCode
        {
            get { return m_PinCode; }
        }

        public IValidatableValue<Id<CLocalCardsGroup>> CardsGroupId
        {
            get { return m_CardsGroupId; }
        }

        public IValidatableValue<TFuelLimitKind?> LimitTypeValue
        {
            get { return m_LimitTypeValue; }
        }

        public ISum Fund
        {
            get { return m_Fund; }
        }

        public ISum Overdraft
        {
            get { return m_Overdraft; }
        }

        public IValidatableValue<bool?> IsCardDenied
        {
            get { return m_IsCardDenied; }
        }

        #endregion

        /// <summary>
        /// Being nested, these static handlers can write the card's private fields directly. Each
        /// one takes the target card as an argument.
        /// </summary>
        internal static class UpdateHelper
        {
            /// <summary>
            /// Carries the event kind a handler has just processed, passed as an Int32.
            /// </summary>
            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(Int32 UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                public Int32 UpdateKind { get; private set; }
            }

            /// <summary>
            /// Static, so it fires for handlers run on any DocCard instance. It is always raised
            /// with a null sender.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            /// <summary>
            /// Builds the limits first, then fills the metrics, the limit kind and the fund. The
            /// fuels-list handler is not used here because InitDocLimits builds the whole list. A
            /// local Stopwatch is used because the handlers it calls restart the shared one.
            /// </summary>
            public static void InitDocCard(DocCard CardToUpdate)
            {
                Argument.IsNotNull("CardToUpdate", CardToUpdate);

                Stopwatch initWatch = Stopwatch.StartNew();

                IGkCardsDocument gkDocument =
                    CardToUpdate.m_GkSalesCardsDocManager.GetListItemById(CardToUpdate.DocumentId) as IGkCardsDocument;
                if (gkDocument == null)
                    return;
                IGkDocCard gkDocCard = gkDocument.GetCardById(CardToUpdate.Id);
                if (gkDocCard == null)
                    return;
                InitDocLimits(CardToUpdate, gkDocCard);
                Handle_gcSalesLocalProcessingDocCardMetrics(CardToUpdate, gkDocCard);
                Handle_gcSalesLocalProcessingDocCardLimitKind(CardToUpdate, gkDocCard);
                Handle_gcSalesLocalProcessingDocCardFund(CardToUpdate, gkDocCard);

                initWatch.Stop();
                Logs.Debug(CardToUpdate.m_Log, "{0}({1} ms)", "InitDocCard", initWatch.ElapsedMilliseconds);
            }

            /// <summary>
            /// A null card or card source returns silently, with no timing log and no HandlerCalled
            /// event.
            /// </summary>
            public static void Handle_gcSalesLocalProcessingDocCardMetrics(DocCard CardToUpdate,
                IGkDocCard GkDocCard)
            {
                if (CardToUpdate == null || GkDocCard == null)
                    return;

                // Restarts the shared static watch, so the logged time covers only the five getter
                // calls below.
                StartWatch();

                // Each getter writes into the card's own value object. Because of that,
                // subscribers to those values see the change without the references being
                // replaced.
                GkDocCard.GetCardNumber(CardToUpdate.m_LocalCardNum);
                GkDocCard.GetCardAddInfo(CardToUpdate.m_AdditionalInfo);
                GkDocCard.GetCardPinCode(CardToUpdate.m_PinCode);
                GkDocCard.GetGroupId(CardToUpdate.m_CardsGroupId);
                GkDocCard.GetLock(CardToUpdate.m_IsCardDenied);

                StopWatch(CardToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocCardMetrics");

                // Raised only after all five values have been refreshed.
                OnHandlerCalled(new UpdateKindEventArgs(gcGkEventReason.gcSalesLocalProcessingDocCardMetrics));
            }

            public static void Handle_gcSalesLocalProcessingDocCardLimitKind(DocCard CardToUpdate, IGkDocCard GkDocCard)
            {
                if (CardToUpdate == null || GkDocCard == null)
                    return;

                StartWatch();

                // Only the limit kind is refreshed here; the fund and the limits themselves are
                // left untouched.
                GkDocCard.GetFuelLimitKind(CardToUpdate.m_LimitTypeValue);

                StopWatch(CardToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocCardLimitKind");

                OnHandlerCalled(new UpdateKindEventArgs(gcGkEventReason.gcSalesLocalProcessingDocCardLimitKind));
            }


            public static void Handle_gcSalesLocalProcessingDocCardFund(DocCard CardToUpdate, IGkDocCard GkDocCard)
            {
                if (CardToUpdate == null || GkDocCard == null)
                    return;
                StartWatch();

                // Fund and overdraft are refreshed together, because both come from the same event
                // kind.
                GkDocCard.GetMoneyFund(CardToUpdate.m_Fund);
                GkDocCard.GetOverdraft(CardToUpdate.m_Overdraft);

                StopWatch(CardToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocCardFund");

                OnHandlerCalled(new UpdateKindEventArgs(gcGkEventReason.gcSalesLocalProcessingDocCardFund));
            }

            /// <summary>
            /// Processes Removed, then Added, then Updated, and is not timed. If a fuel kind
            /// appears in both Removed and Added, its old limit is removed first and then a new one
            /// is created, leaving one entry.
            /// </summary>
            public static void Handle_gcSalesLocalProcessingDocCardFuelsList(DocCard CardToUpdate, IGkDocCard GkDocCard,
                ItemsListChangedData UpdateData)
            {
                if (CardToUpdate == null || GkDocCard == null)
                    return;

                // Each change list may be null, and a null list is simply skipped.
                if (UpdateData.Removed != null)
                {
                    UpdateData.Removed.ForEach(CardToUpdate.RemoveLimit);
                }
                if (UpdateData.Added != null)
                {
                    UpdateData.Added.ForEach(CardToUpdate.AddLimit);
                }
                if (UpdateData.Updated != null)
                {
                    foreach (var listChangedData in UpdateData.Updated)
                    {
                        // Updated entries are matched by converting OwnerDeviceId to a fuel-kind
                        // id. An entry with no matching limit is ignored, and only the first
                        // matching limit receives the update.
                        IDocLimit limit = CardToUpdate.m_DocLimits.FirstOrDefault(Limit =>
                            Limit.FuelKindId == listChangedData.OwnerDeviceId.To<CFuelKind>());
                        if (limit != null)
                            limit.Update(listChangedData);
                    }
                }
                OnHandlerCalled(new UpdateKindEventArgs(gcGkEventReason.gcSalesLocalProcessingDocCardFuelsList));
            }

            #region Helpers

            /// <summary>
            /// Clear runs before the suspension block, so it raises its own change notification.
            /// Clearing first also stops a repeated init from duplicating limits.
            /// </summary>
            private static void InitDocLimits(DocCard CardToUpdate, IGkDocCard GkDocCard)
            {
                CardToUpdate.m_DocLimits.Clear();
                // Fuels are read by index from 0 to count-1, so a count of zero leaves the list
                // empty.
                uint maxFuelCount = GkDocCard.GetFuelsCount();
                // Catel's SuspendChangeNotifications holds back the notifications from the
                // additions below until the using block is disposed.
                using (CardToUpdate.m_DocLimits.SuspendChangeNotifications())
                {
                    for (UInt32 fuelIndex = 0; fuelIndex < maxFuelCount; fuelIndex++)
                    {
                        IGkDocCardFuel gkDocCardFuel = GkDocCard.GetFuelByIndex(fuelIndex);
                        // A missing fuel at some index is logged and skipped, so the list can end
                        // up shorter than the count.
                        if (gkDocCardFuel == null)
                        {
                            Logs.Warning(CardToUpdate.m_Log, "InitDocLimits for non existing Fuel {0}", fuelIndex);
                            continue;
                        }
                        Id<CFuelKind> fuelKindId = gkDocCardFuel.GetFuelKindId();
                        CardToUpdate.AddLimit(fuelKindId);
                    }
                }
            }

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // Copies the delegate into a local first, so an unsubscribe between the null check
                // and the call cannot lead to invoking null.
                EventHandler<UpdateKindEventArgs> tempEvent = HandlerCalled;
                if (tempEvent != null)
                    tempEvent(null, E);
            }

            /// <summary>
            /// One Stopwatch shared by every card and every timed handler. StartWatch restarts it
            /// and StopWatch stops it and logs the elapsed milliseconds.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            private static void StartWatch()
            {
                m_Watch.Restart();
            }

            #endregion
        }
    }
}
