/*
 * Wraps one payment source of a sales basket and mirrors its pay mode and flags from the basket
 * manager. It builds on UpdatableModel, which is keyed by the basket Id, and overrides both
 * UpdateImpl hooks, which call the same UpdateAll refresh. Activate asks the manager to turn this
 * source into an active payment and returns the new income id. Equality combines the base model's
 * identity with the payment source id.
 */
using System;
using VelveTo;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLixImpl.Models.Common.impl;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class PaymentSource: UpdatableModel<CBasket, IGkSalesBasketManager>, IPaymentSource
    {
        private readonly IGkSalesBasketManager m_GkSalesBasketManager;
        private static ILog m_Log;

        public PaymentSource(Id<CBasket> Id, IGkSalesBasketManager ItemSource, Id<CPaymentSource> PaymentSource, ILog Log)
            : base(Id, ItemSource)
        {
            PaymentSourceId = PaymentSource;
            m_GkSalesBasketManager = ItemSource;

            m_Log = Log;

            // Reads the pay mode id first so it is set before UpdateAll runs. UpdateAll then reads
            // it again along with the flags.
            InitConstProperties(ItemSource);
            UpdateAll(ItemSource);
        }

        private readonly UpdatableValue<bool?> m_IsActive = new UpdatableValue<bool?>();
        private readonly UpdatableValue<bool> m_IsBankCard = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool?> m_CanActivate = new UpdatableValue<bool?>();
        private readonly UpdatableValue<bool?> m_Bonuses = new UpdatableValue<bool?>();
        private readonly UpdatableValue<Id<CPayMode>> m_PayModeId = new UpdatableValue<Id<CPayMode>>();
        public Id<CPaymentSource> PaymentSourceId { get; private set; }
        public Id<CPayMode> PayModeId { get { return m_PayModeId.GetVal(); } }
        public IValue<bool?> CanActivate { get { return m_CanActivate; } }
        public IValue<bool?> Bonuses { get { return m_Bonuses; } }
        public IValue<bool?> IsActive { get { return m_IsActive; } }
        public IValue<bool> IsBankCard { get { return m_IsBankCard; } }


        /// <summary>
        /// Reads nothing back locally. IsActive and the other flags change only after a later
        /// refresh.
        /// </summary>
        public Result Activate(out Id<CPaymentIncome> IncomeId)
        {
            return m_GkSalesBasketManager.ActivateBasketPayment(Id, PaymentSourceId, out IncomeId);
        }
        protected override void UpdateImpl(IGkSalesBasketManager ItemSource)
        {
            UpdateAll(ItemSource);
        }

        private void UpdateAll(IGkSalesBasketManager ItemSource)
        {
            var gkPaymentSource = GetPayment(ItemSource);
            // If the basket or the source is missing, the refresh leaves all values as they were.
            if(gkPaymentSource == null) return;

            gkPaymentSource.GetPayModeId(m_PayModeId);
            gkPaymentSource.IsActive(m_IsActive);
            gkPaymentSource.IsBonuses(m_Bonuses);         
            gkPaymentSource.IsCanActivate(m_CanActivate);
            gkPaymentSource.IsPayModePluginKindBankCardProcessing(m_IsBankCard);

            if(m_Log.IsTrace()) m_Log.Trace(GetPrefix(), "UpdateAll() - {0}, {1}, {2} {3}",
                                            m_IsActive.ToSign("isActive"),
                                            m_Bonuses.ToSign("bonuses"),
                                            m_CanActivate.ToSign("canActivate"),
                                            m_IsBankCard.ToSign("isBankCard")
                );
        }

        protected override void UpdateImpl(IGkSalesBasketManager ItemSource, ItemsListChangedData UpdateData)
        {
            // Only the all-data kind for a payment source triggers a reload. Every other
            // notification kind is ignored.
            if (UpdateData.DeviceListKind != Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPaymentSourceAllData) return;
            UpdateAll(ItemSource);
        }

        /// <summary>
        /// Returns null when either the basket or the payment source cannot be found. Both callers
        /// treat null as "skip the update".
        /// </summary>
        private IGkPaymentSource GetPayment(IGkSalesBasketManager ItemSource)
        {
            var gkBasket = ItemSource.GetBasketById(Id);
            if(gkBasket == null) return null;

            var gkPaymentSource = gkBasket.GetPaymentSource(PaymentSourceId);
            if(gkPaymentSource == null) return null; 
            
            return gkPaymentSource;
        }


        protected bool Equals(PaymentSource other)
        {
            // Two sources are equal only when the base model is equal and they also share the same
            // PaymentSourceId.
            return base.Equals(other) && PaymentSourceId.Equals(other.PaymentSourceId);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so an instance of a derived type never
            // equals a plain PaymentSource.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((PaymentSource) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply by 397 wrap on overflow instead of throwing. The result
            // mixes the base hash with PaymentSourceId, which keeps the hash consistent with
            // Equals.
            unchecked {
                return (base.GetHashCode()*397) ^ PaymentSourceId.GetHashCode();
            }
        }
        private void InitConstProperties(IGkSalesBasketManager ItemSource)
        {
            var gkPaymentSource = GetPayment(ItemSource);
            if(gkPaymentSource == null) return;
            gkPaymentSource.GetPayModeId(m_PayModeId);
        }

        private Prefix GetPrefix()
        {
            // Builds the log prefix from the basket Id, then the pay mode, then the payment
            // source.
            return Id.ToPrefix().Append(PayModeId).Append(PaymentSourceId).Build();
        }
    }
}
