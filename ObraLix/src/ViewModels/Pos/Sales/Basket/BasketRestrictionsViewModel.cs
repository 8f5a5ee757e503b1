/*
 * Wraps the basket restrictions it is given and exposes the total sum limit and available bonus
 * count through private properties that read from that object on every access.
 */
using Catel;
using ObraLix.Models.Pos.Sales;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class BasketRestrictionsViewModel : GkViewModelBase
    {
        private readonly IBasketRestrictions m_BasketRestrictions;

        public BasketRestrictionsViewModel(IBasketRestrictions BasketRestrictions)
        {
            // A null restrictions object is rejected.
            Argument.IsNotNull("BasketRestrictions", BasketRestrictions);
            m_BasketRestrictions = BasketRestrictions;
        }

        private ISum TotalSumLimit
        {
            get { return m_BasketRestrictions.TotalSumLimit; }
        }
        private IBonus TotalAvailableBonusCount
        {
            get { return m_BasketRestrictions.TotalAvailableBonusCount; }
        }
    }
}
