/*
 * Holds the price values for one fuel kind in one cards-group row of a document, and passes price
 * edits on to the sales cards-group document manager. The constructor stores the three ids and
 * then fills FuelValues through UpdateHelper. Later Update calls fill it again when the list
 * change kind is 5332. Both paths look up the document, then the cards group, then the fuel by id,
 * and stop if any of them is missing. The setters only return the manager's Result and never touch
 * FuelValues, which changes only through the helper.
 */
using System.Diagnostics;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using LibCommonCs.Observable;
using ObservableObject = LibCommonCs.Observable.ObservableObject;

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl
{
    internal class DocCardFuelPrice : ObservableObject, IDocCardFuelPrice
    {
        #region Fields
        #region Infrastructure
        private readonly ILog m_Log;
        #endregion

        #region Managers
        private readonly IGkSalesCardsGroupDocManager m_GkSalesCardsGroupDocManager;
        #endregion

        #region Models

        /// <summary>
        /// Created once with the object and never replaced, because the field is readonly. The
        /// helper passes this same instance to GetFuelValues to fill it, so anyone holding
        /// FuelValues keeps seeing current data.
        /// </summary>
        private readonly ValidatableValue<DocFuelValues?>
            m_FuelValues = new ValidatableValue<DocFuelValues?>();

        #endregion

        #endregion
        public DocCardFuelPrice(Id<CDocument> DocumentId,
                                Id<CMisc> RowId,
                                Id<CFuelKind> FuelKindId,
                                IGkSalesCardsGroupDocManager GkSalesCardsGroupDocManager,
                                ILog Log)
        {
            // These are checked before use because InitDocCardFuelPrice, called at the end of the
            // constructor, reads both fields through this instance.
            Argument.IsNotNull("GkSalesCardsGroupDocManager", GkSalesCardsGroupDocManager);
            Argument.IsNotNull("Log", Log);

            m_GkSalesCardsGroupDocManager = GkSalesCardsGroupDocManager;
            m_Log = Log;

            this.DocumentId = DocumentId;
            this.RowId = RowId;
            this.FuelKindId = FuelKindId;

            // This must stay after the three id assignments, since the helper looks the fuel up by
            // DocumentId, RowId and FuelKindId.
            UpdateHelper.InitDocCardFuelPrice(this);
        }

        #region ICardFuelPrice
	    public Id<CDocument> DocumentId { get; private set; }
        public Id<CMisc> RowId { get; private set; }
        public Id<CFuelKind> FuelKindId { get; private set;}
        public IValidatableValue<DocFuelValues?> FuelValues { get { return m_FuelValues; }}

        /// <summary>
        /// Each setter sends this object's three ids to the manager and returns its Result
        /// unchanged.
        /// </summary>
        public Result SetFuelPriceBase()
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetBase(DocumentId, RowId, FuelKindId);
        }

        public Result SetOwnFuelPrice(MeasureData<IPrice> OwnFuelPrice)
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetPrice(DocumentId, RowId, FuelKindId, OwnFuelPrice);
        }

        public Result SetFuelDiscount(MeasureData<IPrice> FuelDiscount)
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetDiscount(DocumentId, RowId, FuelKindId, FuelDiscount);
        }

        /// <summary>
        /// This calls the same manager method name as SetFuelDiscount, but the
        /// MeasureData&lt;IDiscount&gt; argument selects a different overload than the IPrice one.
        /// </summary>
        public Result SetFuelDiscountPercent(MeasureData<IDiscount> FuelDiscountPercent)
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetDiscount(DocumentId, RowId, FuelKindId, FuelDiscountPercent);
        }

        public Result SetFuelSurcharge(MeasureData<IPrice> FuelSurcharge)
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetCharge(DocumentId, RowId, FuelKindId, FuelSurcharge);
        }

        public Result SetFuelSurchargePercent(MeasureData<IDiscount> FuelSurchargePercent)
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetCharge(DocumentId, RowId, FuelKindId, FuelSurchargePercent);
        }

        /// <summary>
        /// Unlike the other setters, this passes no value; only the three ids reach the manager.
        /// </summary>
        public Result SetRestricted()
        {
            return m_GkSalesCardsGroupDocManager.SetDocumentLocalGroupsValueFuelSetLock(DocumentId, RowId, FuelKindId); 
        }

        public void Update(ItemsListChangedData UpdateData)
        {
            Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

            // The `as` cast turns an item of another type into null, which is then handled like a
            // missing document.
            IGkCardsGroupDocument gkDocument = m_GkSalesCardsGroupDocManager.GetListItemById(DocumentId) as IGkCardsGroupDocument;
            if (gkDocument == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroupDocument {0}", DocumentId);
                return;
            }

            IGkDocCardsGroup gkCardsGroup = gkDocument.GetCardsGroupById(RowId);
            if (gkCardsGroup == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing CardsGroup {0}", RowId);
                return;
            }

            IGkDocCardsGroupFuel gkCardsGroupFuel = gkCardsGroup.GetFuelById(FuelKindId);
            if (gkCardsGroupFuel == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing Fuel {0}", FuelKindId);
                return;
            }

            // Only kind 5332 re-reads the values. Any other kind is logged and ignored, so
            // FuelValues keeps its previous content.
            switch (UpdateData.DeviceListKind)
            {
                case 5332:
                    UpdateHelper.Handle_gcSalesLocalProcessingDocGroupFuelAllData(this, gkCardsGroupFuel);
                    break;

                default:
                    Logs.Warning(m_Log, "Unhandled CardFuelPrice update kind: {0}",
                        UpdateData.DeviceListKind);
                break;
            }
        }

        #endregion

        #region Helpers

        internal static class UpdateHelper
        {
            /// <summary>
            /// One stopwatch is shared by every instance and every call of
            /// Handle_gcSalesLocalProcessingDocGroupFuelAllData, and StartWatch restarts it for
            /// each fill.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch(); 
            public class UpdateKindEventArgs : System.EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }
                public int UpdateKind { get; private set; }
            }
            /// <summary>
            /// This is raised after each completed fill, with a null sender and kind 5332. Init and
            /// Update both raise it, because both go through the same handler.
            /// </summary>
            internal static event System.EventHandler<UpdateKindEventArgs> HandlerCalled;
            public static void InitDocCardFuelPrice(DocCardFuelPrice CardFuelPriceToUpdate)
            {
                Argument.IsNotNull("CardFuelPriceToUpdate", CardFuelPriceToUpdate);

                // This is a local stopwatch, separate from m_Watch, so the logged time covers the
                // lookups as well. The nested handler still logs its own shorter time.
                var initWatch = Stopwatch.StartNew();

                var gkDocument =
                    CardFuelPriceToUpdate.m_GkSalesCardsGroupDocManager.GetListItemById(
                        CardFuelPriceToUpdate.DocumentId
                        ) as IGkCardsGroupDocument;

                // These returns are silent, unlike the warnings in Update. FuelValues stays as
                // constructed, and no timing is logged.
                if (gkDocument == null)
                    return;

                var gkCardsGroup = gkDocument.GetCardsGroupById(CardFuelPriceToUpdate.RowId);
                if (gkCardsGroup == null)
                    return;

                var gkCardsGroupFuel = gkCardsGroup.GetFuelById(CardFuelPriceToUpdate.FuelKindId);
                if (gkCardsGroupFuel == null)
                    return;

                Handle_gcSalesLocalProcessingDocGroupFuelAllData(CardFuelPriceToUpdate, gkCardsGroupFuel);

                initWatch.Stop();
                Logs.Debug(CardFuelPriceToUpdate.m_Log, "{0}({1} ms)",
                                "InitDocCardFuelPrice", initWatch.ElapsedMilliseconds);
            }

            public static void Handle_gcSalesLocalProcessingDocGroupFuelAllData(
                DocCardFuelPrice CardFuelPriceToUpdate,
                IGkDocCardsGroupFuel GkCardsGroupFuel)
            {
                // If either argument is null, the method returns before timing, filling or raising
                // the event.
                if (CardFuelPriceToUpdate == null || GkCardsGroupFuel == null)
                    return;

                StartWatch();

                // The fuel writes into the existing m_FuelValues rather than returning a new
                // value.
                GkCardsGroupFuel.GetFuelValues(CardFuelPriceToUpdate.m_FuelValues);

                StopWatch(CardFuelPriceToUpdate.m_Log, "Handle_gcSalesLocalProcessingDocGroupFuelAllData");

                OnHandlerCalled(new UpdateKindEventArgs(5332));
             }

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // The delegate is copied first, so a subscriber removed after the null check
                // cannot cause a null call.
                var handler = HandlerCalled;
                if (handler != null)
                {
                    handler(null, E);
                }
            }

            private static void StopWatch(ILog Log, string Message)
            {
                // The elapsed time comes from the Restart in StartWatch, so it covers only the
                // GetFuelValues call.
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)",
                                Message, m_Watch.ElapsedMilliseconds);
            }

            private static void StartWatch()
            {
                // Restart sets the elapsed time to zero and starts timing, so an earlier
                // measurement does not add to this one.
                m_Watch.Restart();
            }
        }
        #endregion
    }
}
