/*
 * Wraps one active payment in a sales basket and mirrors its state from the basket manager into
 * updatable values and sums. The constructor and Update both funnel into UpdaeAll, which looks up
 * the basket and payment, fills the flags, derives IncomeType and then loads the sums that depend
 * on it. SetIncomeSum relies on that cached IncomeType to decide whether the change may be
 * forwarded to the manager. Neither Deactivate nor SetIncomeSum changes local state; the values
 * change only when a matching update notification triggers another refresh.
 */
using VelveTo;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class PaymentIncome : IPaymentIncome
    {
        private readonly IGkSalesBasketManager m_GkSalesBasketManager;
        private static ILog m_Log;

        private readonly Sum m_IncomeSum = new Sum();
        private readonly Sum m_TotalMoneySum = new Sum();
        private readonly UpdatableValue<bool?> m_CanEdit = new UpdatableValue<bool?>();
        private readonly UpdatableValue<bool?> m_CanDeactivate = new UpdatableValue<bool?>();
        private readonly UpdatableValue<bool> m_IncomeSumSetByUser = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsNeedAuthorizing = new UpdatableValue<bool>();

        private readonly UpdatableValue<bool?> m_IsPaymentBonuses = new UpdatableValue<bool?>();
        private readonly UpdatableValue<bool?> m_IsPaymentMoneyCash = new UpdatableValue<bool?>();
        private readonly UpdatableValue<bool?> m_IsPaymentMoneyNonCash = new UpdatableValue<bool?>();

        private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
        private readonly UpdatableValue<Id<CPayMode>> m_PayModeId = new UpdatableValue<Id<CPayMode>>();
        private readonly UpdatableValue<Id<CBankCardTerminal>> m_BankCardTerminalId = new UpdatableValue<Id<CBankCardTerminal>>();

        /// <summary>
        /// All four fields must be assigned before UpdaeAll runs, because the refresh reads
        /// BasketId, ActivePaymentId and the manager, and logs through m_Log.
        /// </summary>
        public PaymentIncome(
            Id<CBasket> BasketId,
            Id<CPaymentIncome> ActivePaymentId,
            IGkSalesBasketManager GkSalesBasketManager,
            ILog Log
            )
        {
            this.ActivePaymentId = ActivePaymentId;
            this.BasketId = BasketId;

            m_Log = Log;

            m_GkSalesBasketManager = GkSalesBasketManager;

            UpdaeAll();
        }

        public Id<CPaymentIncome> ActivePaymentId { get; private set; }

        public Id<CBasket> BasketId { get; private set; }

        /// <summary>
        /// Set only by UpdaeAll; it stays at its default until a refresh finds the basket and the
        /// payment.
        /// </summary>
        public IncomeTypes IncomeType { get; private set; }

        public Id<CPayModeToken> PayModeToken { get { return m_PayModeToken.GetVal(); } }

        public Id<CPayMode> PayModeId { get { return m_PayModeId.GetVal(); } }

        public IValue<Id<CBankCardTerminal>> BankCardTerminalId { get { return m_BankCardTerminalId; } }

        public ISum IncomeSum { get { return m_IncomeSum; } }

        public IValue<bool> IncomeSumSetByUser { get { return m_IncomeSumSetByUser; } }

        public IValue<bool> IsNeedAuthorizing { get { return m_IsNeedAuthorizing; } }

        public ISum TotalMoneySum { get { return m_TotalMoneySum; } }

        public IValue<bool?> CanDeactivate { get { return m_CanDeactivate; } }

        public IValue<bool?> CanEdit { get { return m_CanEdit; } }

        public Result Deactivate()
        {
            return m_GkSalesBasketManager.DeactivateBasketPayment(BasketId, ActivePaymentId);
        }

        /// <summary>
        /// Uses the IncomeType from the most recent refresh, so the edit is judged against the
        /// payment kind seen at that point.
        /// </summary>
        public Result SetIncomeSum(MeasureData<ISum> IncomeSumData)
        {
            return SetIncomeSum(IncomeSumData, IncomeType);
        }

        private Result SetIncomeSum(MeasureData<ISum> IncomeSum, IncomeTypes IncomeType)
        {
            // Cash and non-cash payments pass the edit to the manager unchanged. Bonus, Undefined
            // and any other kind are rejected with ERR_NOT_EDITABLE.
            switch (IncomeType) {
                case IncomeTypes.Sum:
                case IncomeTypes.NonCashSum: 
                    return m_GkSalesBasketManager.SetBasketMoneyIncome(BasketId, IncomeSum, ActivePaymentId);

                case IncomeTypes.Bonus:      
                    return ResCode.ERR_NOT_EDITABLE;  
                default:                                                                
                    return ResCode.ERR_NOT_EDITABLE;                                                                
            }
        }

        public void Update(ItemsListChangedData UpdateData)
        {
            // Notifications for other payments are ignored, which is found by converting the owner
            // device id to a payment id and comparing it.
            if (UpdateData.OwnerDeviceId.To<CPaymentIncome>() != ActivePaymentId) return;
            switch (UpdateData.DeviceListKind)
            {
                // Only the all-data kind for an active payment triggers a full reload. Every other
                // kind is dropped.
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketActivePaymentAllData: UpdaeAll(); break;
                default: return;
            }
        }

        private void UpdaeAll()
        {
            var basket = m_GkSalesBasketManager.GetBasketById(BasketId);
            // If the basket or the payment is missing, the refresh stops early and every value
            // keeps what it held before.
            if (basket == null) return;

            var paymIncome = basket.GetActivePayment(ActivePaymentId);
            if (paymIncome == null) return;

            paymIncome.GetPayModeToken(m_PayModeToken);
            paymIncome.GetPayModeId(m_PayModeId);
            paymIncome.GetBankCardTerminalId(m_BankCardTerminalId);


            paymIncome.IsPaymentCanRemove(m_CanDeactivate);
            paymIncome.IsPaymentCanChange(m_CanEdit);
            paymIncome.IsPaymentValueByUserInput(m_IncomeSumSetByUser);
            
            // Has to run before UpdateIncomeData, because the income type chooses which figure
            // goes into m_IncomeSum.
            IncomeType = GetIncomeType(paymIncome);

            UpdateIncomeData(paymIncome, IncomeType);

            if(m_Log.IsTrace()) 
                m_Log.Trace(GetPrefix(), "UpdateAll() - {0} {1} {2}", IncomeType, m_CanDeactivate.ToSign("canDeactivate"),  m_CanEdit.ToSign("canEdit"));
        }

        private IncomeTypes GetIncomeType(IGkActivePayment GkActivePayment)
        {
            // Also refreshes m_IsNeedAuthorizing as a side effect, so IsNeedAuthorizing is kept
            // current only through this call.
            GkActivePayment.IsPaymentBonuses(m_IsPaymentBonuses);
            GkActivePayment.IsPaymentMoneyCash(m_IsPaymentMoneyCash);
            GkActivePayment.IsPaymentMoneyNonCash(m_IsPaymentMoneyNonCash);
            GkActivePayment.IsPaymentNeedAuthorizing(m_IsNeedAuthorizing);
            // The checks are ordered, so the first match wins. A payment flagged as both bonuses
            // and cash is classed as Bonus.
            if (m_IsPaymentBonuses.GetVal()) return IncomeTypes.Bonus;
            if (m_IsPaymentMoneyCash.GetVal()) return IncomeTypes.Sum;
            if (m_IsPaymentMoneyNonCash.GetVal()) return IncomeTypes.NonCashSum;
                return IncomeTypes.Undefined;
        }

        private void UpdateIncomeData(IGkActivePayment ActivePayment, IncomeTypes IncomeType)
        {
            // TotalMoneySum always receives the payment's money sum, whatever the income type.
            ActivePayment.GetPaymentSum(m_TotalMoneySum);
            
            switch (IncomeType) {
                case IncomeTypes.Sum: 
                    ActivePayment.GetPaymentSum(m_IncomeSum); 
                    break;

                case IncomeTypes.Bonus: 
                    // For bonus payments, IncomeSum holds the bonus count rather than a money
                    // amount.
                    ActivePayment.GetPaymentBonusCount(m_IncomeSum); 
                    break;

                case IncomeTypes.NonCashSum:            
                    ActivePayment.GetPaymentSum(m_IncomeSum); 
                    break;

                // For Undefined, IncomeSum keeps its previous value.
                default: return;                                                   
            }
        }

        private Prefix GetPrefix()
        {
            // Builds the log prefix from the basket, pay mode, payment and token, in that order.
            return BasketId.ToPrefix().Append(PayModeId).Append(ActivePaymentId).Append(PayModeToken).Build();
        }
    }
}
