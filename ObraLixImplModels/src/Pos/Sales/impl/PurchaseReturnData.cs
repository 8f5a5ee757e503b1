/*
 * Holds one purchase line for a goods return: the goods and department identity, ordered and
 * returned amounts, base and real prices and sums, totals, the expected-amount range, the
 * previously returned amount, and the increment/decrement permissions. Each value lives in a
 * readonly holder created once with the object, and the public properties hand out those same
 * holders. Update refreshes all of them from an IGkGoodsReturnPurchaseData source. Callers that
 * kept a property reference therefore see new content without reading the property again.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.GoodsReturn;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    /// <summary>
    /// There is no constructor because the field initialisers create every holder, so an instance
    /// can be read before its first Update, showing freshly constructed holders.
    /// </summary>
    internal class PurchaseReturnData : IPurchaseReturnDataController
    {
        /// <summary>
        /// Every property returns the holder itself, not a copy of its value, so the reference
        /// stays valid across every later Update.
        /// </summary>
        public IValue<Id<CGoods>> GoodsId
        {
            get { return m_GoodsId; }
        }

        public IValue<string> GoodsName
        {
            get { return m_GoodsName; }
        }

        public IValue<Id<CDepartment>> DepartmentId
        {
            get { return m_DepartmentId; }
        }

        public IValue<string> DepartmentName
        {
            get { return m_DepartmentName; }
        }


        public IQuantity OrderredAmount
        {
            get { return m_OrderredAmount; }
        }

        public IQuantity ReturnAmount
        {
            get { return m_ReturnAmount; }
        }

        public IPrice BasePrice
        {
            get { return m_BasePrice; }
        }

        public IPrice RealPrice
        {
            get { return m_RealPrice; }
        }

        /// <summary>
        /// The four ordered/returned by base/real sums are copied from the source as given. They
        /// are never computed here from amount times price.
        /// </summary>
        public ISum OrderredBaseSumMoney
        {
            get { return m_OrderredBaseSumMoney; }
        }

        public ISum OrderredRealSumMoney
        {
            get { return m_OrderredRealSumMoney; }
        }

        public ISum ReturnBaseSumMoney
        {
            get { return m_ReturnBaseSumMoney; }
        }

        public ISum ReturnRealSumMoney
        {
            get { return m_ReturnRealSumMoney; }
        }


        /// <summary>
        /// Totals are copied from the source as well, and nothing here checks them against the
        /// ordered or return sums.
        /// </summary>
        public ISum TotalBaseSumMoney
        {
            get { return m_TotalBaseSumMoney; }
        }

        public ISum TotalRealSumMoney
        {
            get { return m_TotalRealSumMoney; }
        }


        /// <summary>
        /// ExpectedOrderAmount and its Value, RangeMin and RangeMax companions are four separate
        /// holders filled by four separate source calls. This class does not enforce min &lt;=
        /// value &lt;= max.
        /// </summary>
        public IQuantity ExpectedOrderAmount
        {
            get { return m_ExpectedOrderAmount; }
        }

        public IQuantity ExpectedOrderAmountValue
        {
            get { return m_ExpectedOrderAmountValue; }
        }

        public IQuantity ExpectedOrderAmountRangeMinValue
        {
            get { return m_ExpectedOrderAmountRangeMinValue; }
        }

        public IQuantity ExpectedOrderAmountRangeMaxValue
        {
            get { return m_ExpectedOrderAmountRangeMaxValue; }
        }


        public IQuantity PrevReturnedAmount
        {
            get { return m_PrevReturnedAmount; }
        }

        /// <summary>
        /// These Result holders get their content only from the source's
        /// CanIncrementGoodsAmount/CanDecrementGoodsAmount calls. This class makes no decision
        /// about changing the amount.
        /// </summary>
        public IValue<Result> CanIncrementGoodsAmount
        {
            get { return m_CanIncrementGoodsAmount; }
        }

        public IValue<Result> CanDecrementGoodsAmount
        {
            get { return m_CanDecrementGoodsAmount; }
        }


        /// <summary>
        /// Refreshes everything in one pass by handing each readonly holder to the matching method
        /// of GkPurchase to write into. No call reads another field, so the order only groups
        /// related values. If GkPurchase is null, the first call throws NullReferenceException
        /// before any holder is touched.
        /// </summary>
        public void Update(IGkGoodsReturnPurchaseData GkPurchase)
        {
            GkPurchase.GetGoodsId(m_GoodsId);
            GkPurchase.GetGoodsName(m_GoodsName);
            GkPurchase.GetDepartmentId(m_DepartmentId);
            GkPurchase.GetDepartmentName(m_DepartmentName);

            GkPurchase.GetOrderredAmount(m_OrderredAmount);
            GkPurchase.GetReturnAmount(m_ReturnAmount);

            GkPurchase.GetBasePrice(m_BasePrice);
            GkPurchase.GetRealPrice(m_RealPrice);

            GkPurchase.GetOrderredBaseSumMoney(m_OrderredBaseSumMoney);
            GkPurchase.GetOrderredRealSumMoney(m_OrderredRealSumMoney);
            GkPurchase.GetReturnBaseSumMoney(m_ReturnBaseSumMoney);
            GkPurchase.GetReturnRealSumMoney(m_ReturnRealSumMoney);
            GkPurchase.GetTotalBaseSumMoney(m_TotalBaseSumMoney);
            GkPurchase.GetTotalRealSumMoney(m_TotalRealSumMoney);
            
            GkPurchase.GetExpectedOrderAmount(m_ExpectedOrderAmount);
            GkPurchase.GetExpectedOrderAmountValue(m_ExpectedOrderAmountValue);
            GkPurchase.GetExpectedOrderAmountRangeMinValue(m_ExpectedOrderAmountRangeMinValue);
            GkPurchase.GetExpectedOrderAmountRangeMaxValue(m_ExpectedOrderAmountRangeMaxValue);

            GkPurchase.GetPrevReturnedAmount(m_PrevReturnedAmount);

            GkPurchase.CanIncrementGoodsAmount(m_CanIncrementGoodsAmount);
            GkPurchase.CanDecrementGoodsAmount(m_CanDecrementGoodsAmount);
        }


        /// <summary>
        /// The fields are readonly so the instances handed out by the properties are never swapped,
        /// and Update changes only their content.
        /// </summary>
        readonly UpdatableValue<Id<CGoods>> m_GoodsId = new UpdatableValue<Id<CGoods>>();
        readonly UpdatableValue<string> m_GoodsName = new UpdatableValue<string>();
        readonly UpdatableValue<Id<CDepartment>> m_DepartmentId = new UpdatableValue<Id<CDepartment>>();
        readonly UpdatableValue<string> m_DepartmentName = new UpdatableValue<string>();
        readonly Quantity m_OrderredAmount = new Quantity();
        readonly Quantity m_ReturnAmount = new Quantity();
        readonly Price m_BasePrice = new Price();
        readonly Price m_RealPrice = new Price();
        readonly Sum m_OrderredBaseSumMoney = new Sum();
        readonly Sum m_OrderredRealSumMoney = new Sum();
        readonly Sum m_ReturnBaseSumMoney = new Sum();
        readonly Sum m_ReturnRealSumMoney = new Sum();
        readonly Sum m_TotalBaseSumMoney = new Sum();
        readonly Sum m_TotalRealSumMoney = new Sum();
        readonly Quantity m_ExpectedOrderAmount = new Quantity();
        readonly Quantity m_ExpectedOrderAmountValue = new Quantity();
        readonly Quantity m_ExpectedOrderAmountRangeMinValue = new Quantity();
        readonly Quantity m_ExpectedOrderAmountRangeMaxValue = new Quantity();
        readonly Quantity m_PrevReturnedAmount = new Quantity();
        readonly UpdatableValue<Result> m_CanIncrementGoodsAmount = new UpdatableValue<Result>();
        readonly UpdatableValue<Result> m_CanDecrementGoodsAmount = new UpdatableValue<Result>();

    }
}
