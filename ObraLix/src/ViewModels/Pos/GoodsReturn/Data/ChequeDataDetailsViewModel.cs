using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Sys;

namespace ObraLix.ViewModels.Pos.GoodsReturn.Data
{
    /// <summary>
    /// Check info.
    /// </summary>
    public class ChequeDataDetailsViewModel : GkViewModelBase
    {
        private readonly IChequeData m_ChequeData;

        public ChequeDataDetailsViewModel(IChequeData ChequeData)
        {
            m_ChequeData = ChequeData;
        }

        /// <summary>
        /// Document number.
        /// </summary>
        public Id<CCheque> DocNum
        {
            get { return m_ChequeData.ChequeId; }
        }

        /// <summary>
        /// Document execute datetime.
        /// </summary>
        public IValue<DateTime?> DateTime
        {
            get { return m_ChequeData.DateTime; }
        }

        /// <summary>
        /// Payment info.
        /// </summary>
        public IValue<string> PayModeName
        {
            get { return m_ChequeData.PayModeName; }
        }

        /// <summary>
        /// Discount sum.
        /// </summary>
        public ISum DiscountSum
        {
            get { return m_ChequeData.DiscountSum; }
        }

        /// <summary>
        /// Bonus sum.
        /// </summary>
        public ISum BonusesSum
        {
            get { return m_ChequeData.BonusesSum; }
        }

        /// <summary>
        /// Cash sum by payments.
        /// </summary>
        public ISum CashSum
        {
            get { return m_ChequeData.CashSum; }
        }

        /// <summary>
        /// Non cash sum by payments.
        /// </summary>
        public ISum NonCashSum
        {
            get { return m_ChequeData.NonCashSum; }
        }

        /// <summary>
        /// Total payments sum.
        /// </summary>
        public ISum TotalChequeSum
        {
            get { return m_ChequeData.TotalChequeSum; }
        }

        /// <summary>
        /// Data purchases.
        /// </summary>
        public ObservableCollection<IGoodsPurchaseData> SelectedChequePurchases
        {
            get { return m_ChequeData.Purchases; }
        }
    }
}
