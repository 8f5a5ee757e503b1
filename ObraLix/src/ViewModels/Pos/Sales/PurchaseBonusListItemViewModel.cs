/*
 * A read-only list item view model over one purchase bonus. Each property reads straight from the
 * wrapped bonus on every get, so nothing is cached here and no property change notification comes
 * from this class.
 */
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class PurchaseBonusListItemViewModel : GkViewModelBase
    {
        private readonly IPurchaseBonus m_PurchaseBonus;

        public PurchaseBonusListItemViewModel(IPurchaseBonus PurchaseBonus)
        {
            Argument.IsNotNull("PurchaseBonus", PurchaseBonus);
            m_PurchaseBonus = PurchaseBonus;
        }

        public IBonus AvailableBonuses
        {
            get
            {
                return m_PurchaseBonus.AvailableBonuses;
            }
        }

        public IPrice BonusPrice
        {
            get
            {
                return m_PurchaseBonus.BonusPrice;
            }
        }

        /// <summary>
        /// The purchase Id is the wrapped bonus's own Id, exposed under the purchase Id type.
        /// </summary>
        public Id<CPurchase> PurchaseId
        {
            get
            {
                return m_PurchaseBonus.Id;
            }
        }
    }
}
