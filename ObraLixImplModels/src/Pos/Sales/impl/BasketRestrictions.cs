/*
 * Keeps a basket's restriction model in step with the restrictions read from a basket object.
 * Update copies the basket-wide sum limit, bonus count, common bonus price and fuel-overlimit flag
 * into values this class holds, then reconciles the fuel-limit and purchase-bonus collections.
 * Each collection is reconciled by reading the current ids, removing entries with no matching id,
 * creating entries for new ids through the injected factory and refreshing the rest. The
 * properties always return the same instances, so consumers can keep one reference and see later
 * changes.
 */
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.factories;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class BasketRestrictions : IBasketRestrictions
    {
        /// <summary>
        /// Value objects created once and refilled in place by each Update; the properties below
        /// hand out these same instances.
        /// </summary>
        private readonly Sum m_TotalSumLimit = new Sum();
        private readonly Bonus m_TotalAvailableBonusCount = new Bonus();

        private readonly IBasketRestrictionsFactory m_RestrictionsFactory;
        private readonly ILog m_Log;
        private readonly Prefix m_Prefix;

        /// <summary>
        /// Observable collections are edited item by item rather than replaced, so the references
        /// returned by FuelLimits and PurchaseBonuses stay valid across updates.
        /// </summary>
        private readonly FastObservableCollection<IFuelLimit> m_FuelLimits = new FastObservableCollection<IFuelLimit>();
        private readonly FastObservableCollection<IPurchaseBonus> m_PurchaseBonuses = new FastObservableCollection<IPurchaseBonus>();
        private readonly Price m_CommonBonusPrice = new Price();
        private readonly UpdatableValue<bool> m_IsFuelOverlimit = new UpdatableValue<bool>();

        public BasketRestrictions(Id<CBasket> BasketId, IBasketRestrictionsFactory RestrictionsFactory, ILog Log)
        {
            // Only the factory is checked, since it is needed later to build every new fuel-limit
            // and purchase-bonus entry.
            Catel.Argument.IsNotNull("RestrictionsFactory", RestrictionsFactory);
            m_Prefix = LogId.MakePrefix(BasketId);
            m_Log = Log.DuplicateAdd("BasketRestrictions");
            m_RestrictionsFactory = RestrictionsFactory;
        }

        public ISum TotalSumLimit { get { return m_TotalSumLimit; } }
        public IBonus TotalAvailableBonusCount { get { return m_TotalAvailableBonusCount; } }
        public IPrice CommonBonusPrice { get { return m_CommonBonusPrice; } }
        public IValue<bool> IsFuelOverlimit { get { return m_IsFuelOverlimit; } }

        public System.Collections.ObjectModel.ObservableCollection<IFuelLimit> FuelLimits
        {
            get { return m_FuelLimits; }
        }

        public System.Collections.ObjectModel.ObservableCollection<IPurchaseBonus> PurchaseBonuses
        {
            get { return m_PurchaseBonuses; }
        }


        public void Update(IGkBasket GkBasket)
        {
            // A null basket is logged and ignored, so all values and collections keep what the
            // previous Update left in them.
            if (GkBasket == null) {
                Logs.Warning(m_Log, "GkBasket is null");
                return;
            }

            // Each call is given one of this class's own instances to fill, which is why the
            // fields can stay readonly.
            IGkRestrictions restrictions = GkBasket.GetRestrictions();
            restrictions.GetTotalSumLimit(m_TotalSumLimit);
            restrictions.GetTotalAvailableBonusCount(m_TotalAvailableBonusCount);
            restrictions.GetCommonBonusPrice(m_CommonBonusPrice);
            restrictions.IsFuelOverlimit(m_IsFuelOverlimit);


            UpdateFuelLimitsList(restrictions);
            UpdatePurchaseBonusList(restrictions);
        }

        private void UpdatePurchaseBonusList(IGkRestrictions Restrictions)
        {
            // Collects the purchase ids now present; when the count is 0 the loop never runs and
            // the list stays empty, leaving no id for existing bonuses to match.
            var newPurchaseBonusesList = new System.Collections.Generic.List<Id<CPurchase>>();

            var len = Restrictions.GetPurchaseBonusesCount();
            for (uint i = 0; i < len; ++i) {
                newPurchaseBonusesList.Add(Restrictions.GetPurchase(i));
            }

            // All three diffs use one predicate, pairing an existing bonus with a new id when the
            // Id values are equal, and all are taken before the collection is changed.
            var removedBonusList = DiffResolver.Removed(
                m_PurchaseBonuses, newPurchaseBonusesList,
                (Limit, Id) => Limit.Id == Id);

            var addedBonusList = DiffResolver.Added(
                m_PurchaseBonuses, newPurchaseBonusesList,
                (Limit, Id) => Limit.Id == Id);

            var updatedLimitList = DiffResolver.Updated(
                m_PurchaseBonuses, newPurchaseBonusesList,
                (Limit, Id) => Limit.Id == Id);

            // New bonuses get their own log suffixed with PurchaseBonus and are filled by their
            // constructor, so Update runs only on entries taken from the collection before
            // additions.
            removedBonusList.ForEach(Limit => m_PurchaseBonuses.Remove(Limit));
            addedBonusList.ForEach(Id => m_PurchaseBonuses.Add(
                m_RestrictionsFactory.CreatePurchaseBonus(Id, Restrictions, m_Log.DuplicateAdd("PurchaseBonus"))));
            updatedLimitList.ForEach(Limit => Limit.Update(Restrictions));
        }

        private void UpdateFuelLimitsList(IGkRestrictions Restrictions)
        {
            // Same reconciliation as for purchase bonuses, keyed by fuel kind; new fuel limits are
            // created without a log.
            var newFuelLimitList = new System.Collections.Generic.List<Id<CFuelKind>>();

            var len = Restrictions.GetFuelLimitsCount();
            for (uint i = 0; i < len; ++i) {
                newFuelLimitList.Add(Restrictions.GetFuelKindLimit(i));
            }

            var removedLimitList = DiffResolver.Removed(
                m_FuelLimits, newFuelLimitList,
                (Limit, Id) => Limit.Id == Id);

            var addedLimitList = DiffResolver.Added(
                m_FuelLimits, newFuelLimitList,
                (Limit, Id) => Limit.Id == Id);

            var updatedLimitList = DiffResolver.Updated(
                m_FuelLimits, newFuelLimitList,
                (Limit, Id) => Limit.Id == Id);

            removedLimitList.ForEach(Limit => m_FuelLimits.Remove(Limit));
            addedLimitList.ForEach(Id => m_FuelLimits.Add(m_RestrictionsFactory.CreateFuelLimit(Id, Restrictions)));
            updatedLimitList.ForEach(Limit => Limit.Update(Restrictions));
        }
    }
}
