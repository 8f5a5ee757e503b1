/*
 * Holds bonus data for one purchase: the available bonuses, the bonus price and the maximum
 * percent payable with bonuses. These are fetched from the restrictions when constructed and on
 * every Update, then written to the debug log. The purchase id is fixed, and the instances
 * returned by the properties are the ones refilled.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class PurchaseBonus : Catel.Data.ModelBase, IPurchaseBonus
    {
        private readonly Id<CPurchase> m_PurchaseId;
        private readonly ILog m_Log;

        private readonly Bonus m_AvailableBonuses = new Bonus();
        private readonly Price m_BonusPrice = new Price();
        private readonly Discount m_MaxPercentBonusPay = new Discount();

        public PurchaseBonus(Id<CPurchase> PurchaseId, IGkRestrictions GkRestrictions, ILog Log)
        {
            m_PurchaseId = PurchaseId;
            // The log is used as given; BasketRestrictions passes one suffixed with PurchaseBonus.
            m_Log = Log;
            Update(GkRestrictions);
        }

        public Id<CPurchase> Id
        {
            get { return m_PurchaseId; }
        }

        public IBonus AvailableBonuses
        {
            get { return m_AvailableBonuses; }
        }

        public IPrice BonusPrice
        {
            get { return m_BonusPrice; }
        }

        public IDiscount MaxPercentBonusPay
        {
            get { return m_MaxPercentBonusPay; }
        }


        public void Update(IGkRestrictions Restrictions)
        {
            // With null restrictions nothing is fetched or logged and the previous values remain.
            if (Restrictions == null) return;

            Restrictions.GetPurchaseBonusPrice(Id, m_BonusPrice);
            Restrictions.GetPurchaseBonusAvailable(Id, m_AvailableBonuses);
            Restrictions.GetBonusPercent(Id, m_MaxPercentBonusPay);

            // Logged after all three fetches, so each line shows the refreshed value.
            Logs.Debug(m_Log, "PurchaseBonusPrice:     {0}", m_BonusPrice);
            Logs.Debug(m_Log, "PurchaseBonusAvailable: {0}", m_AvailableBonuses);
            Logs.Debug(m_Log, "BonusPercent:           {0}", m_MaxPercentBonusPay);
        }
    }
}
