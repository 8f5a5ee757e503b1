/*
 * Keeps a locally observable copy of the limit for one fuel kind on one card in one cards
 * document, addressed by three ids and read through the sales cards document manager. On
 * construction and on each matching list-change notification, the code resolves document, card and
 * fuel in turn and refreshes LimitData from that fuel entry. Limit changes are only forwarded to
 * the manager, so LimitData changes only when a later Update or the initial load reads the entry
 * again.
 */
#region

using System;
using System.Diagnostics;
using CoreCli.Log;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using LibCommonCs.Observable;
using LibCoreCli;
using Catel;
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo;
using VelveTo.SalesManager;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl
{
    internal class DocLimit : ObservableObject, IDocLimit
    {
        #region Constructors

        /// <summary>
        /// Both dependencies must be non-null, but the three ids are stored without checks.
        /// </summary>
        public DocLimit(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CFuelKind> FuelKindId,
                        IGkSalesCardsDocManager GkSalesCardsDocManager, ILog Log)
        {
            Argument.IsNotNull("GkSalesCardsDocManager", GkSalesCardsDocManager);
            Argument.IsNotNull("Log", Log);

            m_GkSalesCardsDocManager = GkSalesCardsDocManager;
            m_Log = Log;

            this.DocumentId = DocumentId;
            this.CardId = CardId;
            this.FuelKindId = FuelKindId;

            // This call must stay after the field and id assignments, because the helper reads the
            // manager and all three ids from this instance.
            UpdateHelper.InitDocLimit(this);
        }

        #endregion

        #region Interface Methods and Properties

        public Id<CDocument> DocumentId { get; private set; }

        public Id<CLocalCard> CardId { get; private set; }

        public Id<CFuelKind> FuelKindId { get; private set; }

        /// <summary>
        /// Holds whatever the last successful read placed here, and stays in its initial state if
        /// the document, card or fuel could not be resolved.
        /// </summary>
        public IValidatableValue<DocLimitData?> LimitData
        {
            get { return m_LimitData; }
        }

        /// <summary>
        /// Returns the manager's result unchanged and does not touch LimitData itself.
        /// </summary>
        public Result SetLimitVolume(MeasureData<IVolume> LimitVolume)
        {
            var result = m_GkSalesCardsDocManager.SetLimitVolume(DocumentId, CardId, FuelKindId, LimitVolume);
            return result;
        }

        public Result SetUnlimit()
        {
            var result = m_GkSalesCardsDocManager.SetUnlimit(DocumentId, CardId, FuelKindId);
            return result;
        }

        /// <summary>
        /// A missing document, card or fuel is logged as a warning and ends the update, leaving
        /// LimitData as it was.
        /// </summary>
        public void Update(ItemsListChangedData UpdateData)
        {
            Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

            var cardsDocument = m_GkSalesCardsDocManager.GetListItemById(DocumentId) as IGkCardsDocument;
            if (cardsDocument == null)
            {
                Logs.Warning(m_Log, "Update for non existing CardsDocument {0}", DocumentId);
                return;
            }
            IGkDocCard docCard = cardsDocument.GetCardById(CardId);
            if (docCard == null)
            {
                Logs.Warning(m_Log, "Update for non existing Card {0}", CardId);
                return;
            }
            IGkDocCardFuel docCardFuel = docCard.GetFuelById(FuelKindId);
            if (docCardFuel == null)
            {
                Logs.Warning(m_Log, "Update for non existing Fuel {0}", FuelKindId);
                return;
            }
            switch (UpdateData.DeviceListKind)
            {
                // Only this kind refreshes the limit, and it matches the value the helper reports
                // through HandlerCalled.
                case 5432:
                {
                    UpdateHelper.Handle_gcSalesLocalProcessingDocCardFuelAllData(this, docCardFuel);
                }
                    break;
                default:
                    Logs.Warning(m_Log, "Unhandled Limit update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }

        #endregion

        #region Fields

        private readonly IGkSalesCardsDocManager m_GkSalesCardsDocManager;
        private readonly ILog m_Log;

        /// <summary>
        /// Readonly and created once, so subscribers to LimitData keep the same object across every
        /// refresh.
        /// </summary>
        private readonly ValidatableValue<DocLimitData?> m_LimitData = new ValidatableValue<DocLimitData?>();

        #endregion

        /// <summary>
        /// Static helper that both the constructor and Update use, so loading and refreshing follow
        /// one code path.
        /// </summary>
        internal static class UpdateHelper
        {
            #region Nested Types

            public class UpdateKindEventArgs : EventArgs
            {
                #region Constructors

                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                #endregion

                #region Properties

                public int UpdateKind { get; private set; }

                #endregion
            }

            #endregion

            #region Fields

            /// <summary>
            /// One stopwatch shared by every DocLimit instance, restarted at the start of each
            /// handler run and read at its end.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            #endregion

            #region Events

            /// <summary>
            /// Raised with a null sender after each completed handler run, including the one
            /// triggered from the constructor.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            #endregion

            #region Methods

            public static void InitDocLimit(DocLimit LimitToUpdate)
            {
                Argument.IsNotNull("LimitToUpdate", LimitToUpdate);

                // A local stopwatch, separate from the shared one, so the init timing covers the
                // lookups as well as the handler.
                var initWatch = Stopwatch.StartNew();

                var cardsDocument =
                        LimitToUpdate.m_GkSalesCardsDocManager.GetListItemById(LimitToUpdate.DocumentId) as
                        IGkCardsDocument;
                // Unlike Update, a failed lookup here returns without a warning, and no init
                // timing is logged either.
                if (cardsDocument == null)
                {
                    return;
                }
                IGkDocCard docCard = cardsDocument.GetCardById(LimitToUpdate.CardId);
                if (docCard == null)
                {
                    return;
                }
                IGkDocCardFuel docCardFuel = docCard.GetFuelById(LimitToUpdate.FuelKindId);
                if (docCardFuel == null)
                {
                    return;
                }
                Handle_gcSalesLocalProcessingDocCardFuelAllData(LimitToUpdate, docCardFuel);

                initWatch.Stop();
                Logs.Debug(LimitToUpdate.m_Log, "{0}({1} ms)", "InitDocLimit", initWatch.ElapsedMilliseconds);
            }

            public static void Handle_gcSalesLocalProcessingDocCardFuelAllData(DocLimit LimitToUpdate,
                                                                               IGkDocCardFuel GkDocCardFuel)
            {
                // Null arguments end the call before any timing or event, so HandlerCalled is not
                // raised.
                if ((LimitToUpdate == null) || (GkDocCardFuel == null))
                {
                    return;
                }
                StartWatch();

                // Passes the private validatable value to the fuel entry, the only place this
                // class hands it out, so every change to LimitData goes through this call.
                GkDocCardFuel.GetLimit(LimitToUpdate.m_LimitData);
                StopWatch(LimitToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocCardFuelAllData");
                OnHandlerCalled(new UpdateKindEventArgs(5432));
            }

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // Copying to a local first keeps the null check and the call on the same delegate
                // if a subscriber is removed in between.
                EventHandler<UpdateKindEventArgs> handler = HandlerCalled;
                if (handler != null)
                {
                    handler(null, E);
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

            #endregion
        }
    }
}
