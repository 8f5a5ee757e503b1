/*
 * Holds a native sales basket pointer and a log, both given to the constructor, plus a purchase id
 * that callers store with SetId and read back with GetId.
 */
namespace VelveTo.SalesManager.BasketManager.impl {
    using CoreCs.BaseTypes;
    using CoreCli.Log;

    public partial class CGoodsReturnPurchaseDataCli : IGkGoodsReturnPurchaseData {
        protected unsafe global::Selsavio.CSalesBasket* m_SalesBasket;
        protected Id<CPurchase> m_PurchaseId;
        protected IGkLog m_Log;
        public unsafe CGoodsReturnPurchaseDataCli(global::Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
        {
            m_Log = Log;
            m_SalesBasket = SaleBasket;
        }

        public void SetId(Id<CPurchase> Id)
        {
            m_PurchaseId = Id;
        }

        /// <summary>
        /// Returns the default value of Id&lt;CPurchase&gt; until SetId has been called.
        /// </summary>
        public virtual Id<CPurchase> GetId()
        {
            return m_PurchaseId;
        }

    }
}
