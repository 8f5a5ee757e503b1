/*
 * Keeps the fuel limit of one card and fuel kind as a volume and a nullable unlimited flag, both
 * read from the sales cards manager. The constructor checks its dependencies, stores the ids, then
 * calls UpdateHelper.InitLimit for a first fill. Update refreshes the values when a list-change
 * notification of kind 5222 arrives and logs every other kind. The nested helper does the fill
 * through Handle_gcSalesLocalProcessingCardFuelAllData, times it with one static stopwatch and
 * raises a static HandlerCalled event after each fill.
 */
using System;
using System.Diagnostics;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using LibCommonCs.Observable;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.LocalProcessing.Cards.impl
{
    internal class Limit : ObservableObject, ILimit
    {
        #region construction

        public Limit(Id<CLocalCard> CardId,
                     Id<CFuelKind> FuelKindId,
                     IGkSalesCardsManager GkSalesCardsManager,
                     ILog Log)
        {
            // The manager and log are checked because InitLimit and Update use both without checks
            // of their own.
            Catel.Argument.IsNotNull("GkSalesCardsManager", GkSalesCardsManager);
            Catel.Argument.IsNotNull("Log", Log);

            // The prefix tags every log line of this instance with its card id.
            m_Prefix = LogId.MakePrefix(CardId);

            m_GkSalesCardsManager = GkSalesCardsManager;
            m_Log = Log;

            this.CardId = CardId;
            this.FuelKindId = FuelKindId;

            // This must stay last: InitLimit reads the manager, log and both ids set above. The
            // two value fields already exist because field initializers run before the constructor
            // body.
            UpdateHelper.InitLimit(this);
        }

        #endregion

        #region public functions

        public void Update(VelveTo.ItemsListChangedData UpdateData)
        {
            m_Log.Trace(m_Prefix, "DeviceListKind: {0}",
                                  UpdateData.DeviceListKind.ToString());

            IGkCard Card = m_GkSalesCardsManager.GetCardById(CardId);

            // Unlike InitLimit, which returns silently, a missing card here is logged, and the
            // values keep whatever they last held.
            if (Card == null)
            {
                m_Log.Warning(m_Prefix, "Update for non existing Card {0}", CardId);
                return;
            }

            switch (UpdateData.DeviceListKind)
            {
                // This is the same kind number that the handler reports through HandlerCalled
                // after each fill.
                case 5222:
                {
                    UpdateHelper.Handle_gcSalesLocalProcessingCardFuelAllData(this, Card);
                    break;
                }

                default:
                {
                    m_Log.Warning(m_Prefix, "Unhandled Limit update kind: {0}",
                                            UpdateData.DeviceListKind);
                    break;
                }
            }
        }


        #endregion

        #region public properties

        public Id<CLocalCard> CardId
        {
            get;
            private set;
        }

        public Id<CFuelKind> FuelKindId
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the readonly field instance that the helper hands to the card, so callers always
        /// get the same object.
        /// </summary>
        public IVolume LimitVolume
        {
            get
            {
                return m_LimitVolume;
            }
        }

        /// <summary>
        /// Returns the same ValidatableValue instance that the helper hands to the card for the
        /// unlimited flag.
        /// </summary>
        public IValue<bool?> IsUnlimit
        {
            get
            {
                return m_IsUnlimit;
            }
        }

        #endregion

        #region internal classes

        internal static class UpdateHelper
        {
            #region public data

            /// <summary>
            /// The event is static, so a subscriber hears fills of every Limit and gets a null
            /// sender. Only the kind number tells calls apart.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            #endregion

            #region public functions

            public static void InitLimit(Limit LimitToUpdate)
            {
                Catel.Argument.IsNotNull("LimitToUpdate", LimitToUpdate);

                // A local stopwatch is used here so the timing of the whole init does not depend
                // on the shared m_Watch, which the handler called below restarts.
                Stopwatch initWatch = Stopwatch.StartNew();

                IGkCard Card = LimitToUpdate.m_GkSalesCardsManager.GetCardById(LimitToUpdate.CardId);

                if (Card == null)
                {
                    return;
                }

                Handle_gcSalesLocalProcessingCardFuelAllData(LimitToUpdate, Card);

                initWatch.Stop();
                Logs.Debug(LimitToUpdate.m_Log, "{0}({1} ms)", "InitLimit", initWatch.ElapsedMilliseconds);
            }

            public static void Handle_gcSalesLocalProcessingCardFuelAllData(Limit LimitToUpdate, IGkCard GkCard)
            {
                // Null input is ignored without logging, and then no event is raised.
                if (LimitToUpdate == null || GkCard == null)
                {
                    return;
                }

                StartWatch();

                // Both calls get this instance's own value objects along with the fuel kind id.
                GkCard.GetFuelKindLimit(LimitToUpdate.FuelKindId, LimitToUpdate.m_LimitVolume);
                GkCard.IsUnlimit(LimitToUpdate.FuelKindId, LimitToUpdate.m_IsUnlimit);

                StopWatch(LimitToUpdate.m_Log, "Handle_gcSalesLocalProcessingCardFuelAllData");

                OnHandlerCalled(new UpdateKindEventArgs(5222));
            }

            #endregion

            #region private functions

            #region on handled events

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // Copying the delegate first means a handler that unsubscribes after the null
                // check cannot leave a null delegate to be called.
                EventHandler<UpdateKindEventArgs> Handler = HandlerCalled;

                if (Handler != null)
                {
                    Handler(null, E);
                }
            }

            #endregion

            #region performance measurement

            /// <summary>
            /// This reads the shared m_Watch, so it only gives a real time when StartWatch ran just
            /// before it in the same pass.
            /// </summary>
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

            #endregion

            #region public className

            public class UpdateKindEventArgs : EventArgs
            {
                #region construction

                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                #endregion

                #region public data

                public int UpdateKind
                {
                    get;
                    private set;
                }

                #endregion
            }

            #endregion

            #region private data

            /// <summary>
            /// A single stopwatch serves every Limit instance. Each handler pass restarts it, so it
            /// only ever holds the time of the most recent pass.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            #endregion
        }

        #endregion

        #region private data

        private readonly IGkSalesCardsManager m_GkSalesCardsManager;
        private readonly ILog m_Log;
        private readonly Prefix m_Prefix;

        private readonly Volume m_LimitVolume = new Volume();
        private readonly ValidatableValue<bool?> m_IsUnlimit = new ValidatableValue<bool?>();

        #endregion
    }
}
