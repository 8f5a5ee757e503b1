/*
 * Turns a basket-manager list update into lists of basket/fuel-purchase pairs that pump orders may
 * need to update, remove or create. Each public method gathers candidates from several sources:
 * baskets added or removed, baskets whose status changed, purchases added to or removed from a
 * basket's purchase list, and purchases whose status or data changed. Update entries are told
 * apart by their device-list kind. Baskets are resolved by id through the sales basket manager.
 * Only purchases that are fuel purchases are kept. The lists are concatenated without
 * de-duplication, so one pair can appear more than once when a basket matches several sources.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Sales;

namespace ObraLixImpl.Models.Pos.Sales.PumpOrder
{
    internal class AffectedPurchasesDetector
    {
        private readonly ISalesBasketManager m_SalesBasketManager;

        public AffectedPurchasesDetector(ISalesBasketManager SalesBasketManager)
        {
            m_SalesBasketManager = SalesBasketManager;
        }

        /// <summary>
        /// Only purchase-level changes count here: status or full-data updates inside baskets whose
        /// purchase list changed.
        /// </summary>
        public IList<BasketPurchasePair> GetCandidatesToUpdateOrders(BasketManagerListUpdate BasketManagerUpdate)
        {
            var candidates = new List<BasketPurchasePair>();
            candidates.AddAll(UpdateBasketChangedPurchaseList(BasketManagerUpdate));

            return candidates;
        }

        /// <summary>
        /// Baskets with a status change feed both this list and the new-orders list, so their fuel
        /// purchases are offered for removal and for recreation in the same update.
        /// </summary>
        public List<BasketPurchasePair> GetCandidatesToRemoveOldOrders(BasketManagerListUpdate Data)
        {
            var candidates = new List<BasketPurchasePair>();
            candidates.AddAll(GetPurchasesFromRemovedBaskets(Data));
            candidates.AddAll(GetPurchasesFromUpdatedBaskets(Data));
            candidates.AddAll(GetPurchasesRemovedFromBasket(Data));

            return candidates;
        }

        public IList<BasketPurchasePair> GetCandidatesToNewOrders(BasketManagerListUpdate Data)
        {
            var candidates = new List<BasketPurchasePair>();
            candidates.AddAll(GetPurchasesFromNewBaskets(Data));
            candidates.AddAll(GetPurchasesFromUpdatedBaskets(Data));
            candidates.AddAll(GetPurchasesAddedToBasket(Data));

            return candidates;
        }

        private IList<BasketPurchasePair> GetPurchasesFromUpdatedBaskets(
            BasketManagerListUpdate Data)
        {
            return GetFuelPurchases(BasketsWithUpdatedStatus(Data));
        }

        private IEnumerable<BasketPurchasePair> GetPurchasesFromNewBaskets(
            BasketManagerListUpdate Data)
        {
            // Added basket ids go through the null-skipping lookup, so an id the manager cannot
            // resolve adds nothing.
            return GetFuelPurchases(GetBasketsById(Data.Added));
        }

        private IEnumerable<BasketPurchasePair> GetPurchasesFromRemovedBaskets(
            BasketManagerListUpdate Data)
        {
            // Removed baskets are still looked up in the manager. An id whose lookup returns null
            // is skipped and contributes no pairs.
            return GetFuelPurchases(GetBasketsById(Data.Removed));
        }

        private IList<IBasket> BasketsWithUpdatedStatus(BasketManagerListUpdate Data)
        {
            var idList = UpdatedBasket(Data, Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketStatus);
            return GetBasketsById(idList);
        }

        /// <summary>
        /// Keeps the ids of updated items whose device-list kind equals the given kind, in the
        /// order of the update list. The order matters when the updated items are ids 1, 2 and 3
        /// and their kinds are status, purchases and status: passing the status kind returns 1 and
        /// 3.
        /// </summary>
        private static IList<Id<CBasket>> UpdatedBasket(BasketManagerListUpdate ListUpdate, int UpdateKind)
        {
            var stateList = new List<Id<CBasket>>();
            foreach(var itemUpdate in ListUpdate.Updated)
            {
                if(itemUpdate.DeviceListKind ==  UpdateKind)
                    stateList.Add(itemUpdate.ItemId);
            }
            return stateList;
        }

        private IEnumerable<BasketPurchasePair> GetPurchasesAddedToBasket(BasketManagerListUpdate BasketManagerUpdate)
        {
            return GetPurchasesFromBasket(BasketManagerUpdate, Update => Update.Added);
        }

        private IEnumerable<BasketPurchasePair> GetPurchasesRemovedFromBasket(BasketManagerListUpdate BasketManagerUpdate)
        {
            return GetPurchasesFromBasket(BasketManagerUpdate, Update => Update.Removed);
        }

        /// <summary>
        /// Every fuel purchase of every basket is paired with its basket. Non-fuel purchases are
        /// filtered out by type, and a basket without fuel purchases adds nothing.
        /// </summary>
        private IList<BasketPurchasePair> GetFuelPurchases(IList<IBasket> Baskets)
        {
            var fuelPurchaseList = new List<BasketPurchasePair>();
            foreach(var basket in Baskets)
                foreach(var fuelPurchase in basket.Purchases.OfType<IFuelPurchase>())
                    fuelPurchaseList.Add(new BasketPurchasePair(basket, fuelPurchase));
            return fuelPurchaseList;
        }

        /// <summary>
        /// The selector picks the added or removed purchase-id list from each purchase-list update.
        /// Updates of any other kind are ignored.
        /// </summary>
        private IEnumerable<BasketPurchasePair> GetPurchasesFromBasket(BasketManagerListUpdate BasketManagerUpdate, System.Func<BasketPurchaseListUpdate,IList<Id<CPurchase>>> ListSelector)
        {
            var purchasePairs = new List<BasketPurchasePair>();
            foreach(ItemUpdate<CBasket> itemUpdate in BasketManagerUpdate.Updated)
            {
                if(itemUpdate.DeviceListKind != Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchasesList)
                    continue;

                // The update payload is converted to a purchase-list update. The basket is then
                // resolved from that payload's object id rather than from the outer item id.
                var basket0 = UpdateWrapper.ToBasketPurchases(itemUpdate.Data);

                var basket = GetBasket(basket0.ObjectId);
                foreach(var purchaseId in ListSelector(basket0))
                {
                    // A null result fails the type test below, so ids that do not resolve to a
                    // fuel purchase are dropped.
                    var purchase = basket.FindPruchase(purchaseId);
                    if(purchase is IFuelPurchase)
                        purchasePairs.Add(new BasketPurchasePair(basket, (IFuelPurchase) purchase));
                }
            }

            return purchasePairs;
        }

        private IList<BasketPurchasePair> UpdateBasketChangedPurchaseList(BasketManagerListUpdate Data)
        {
            var purchaseCandidateList = new List<BasketPurchasePair>();

            // The first filter selects basket updates of the purchase-list kind. The second keeps
            // only purchase entries whose kind is either purchase status or purchase all-data.
            var basketUpdates = UpdateWrapper.FilterByUpdate(Data, Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchasesList);

            foreach(var itemUpdate in basketUpdates)
            {
                var basket = GetBasket(itemUpdate.ItemId);
                var purchaseUpdate = UpdateWrapper.ToBasketPurchases(itemUpdate.Data);

                var purchaseUpdates = UpdateWrapper.FilterByUpdate(
                    purchaseUpdate,
                    Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchaseStatus,
                    Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPurchaseAllData
                );

                foreach(var itemPurchaseUpdate in purchaseUpdates)
                {
                    var purchase = basket.FindPruchase(itemPurchaseUpdate.ItemId);
                    if(purchase is IFuelPurchase)
                        purchaseCandidateList.Add(new BasketPurchasePair(basket, (IFuelPurchase) purchase));
                }
            }

            return purchaseCandidateList;
        }

        private IList<IBasket> GetBasketsById(IList<Id<CBasket>> BasketIdList)
        {
            var basketList = new List<IBasket>();
            foreach(var id in BasketIdList)
            {
                var basket = GetBasket(id);
                if(basket != null)
                    basketList.Add(basket);
            }
            return basketList;
        }

        /// <summary>
        /// Single point of basket lookup. The result is used unchecked by the purchase-list paths,
        /// and checked for null only in the id-list lookup below.
        /// </summary>
        private IBasket GetBasket(Id<CBasket> Id)
        {
            return m_SalesBasketManager.FindItem(Id);
        }
    }

    /// <summary>
    /// Pairs a basket with one of its fuel purchases. Both properties can be set only by this
    /// constructor.
    /// </summary>
    internal struct BasketPurchasePair
    {
        /// <summary>
        /// Chaining to the default constructor assigns all fields first. Older C# rules require
        /// that before a struct constructor may set auto-properties.
        /// </summary>
        public BasketPurchasePair(IBasket Basket, IFuelPurchase Purchase)
            : this()
        {
            this.Basket = Basket;
            this.Purchase = Purchase;
        }

        public IBasket Basket { get; private set; }
        public IFuelPurchase Purchase { get; private set; }
    }
}
