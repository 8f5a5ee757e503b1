/*
 * Exposes a local card's number, cash flag, group name, discounts, prices, available amount,
 * restriction flag and fuel kind name as view-model properties for binding. Each getter reads the
 * card on every access, so nothing is cached here.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode
{
    public class LocalCardViewModel: GkViewModelBase
    {
        #region inner fields

        private readonly ILocalCard m_LocalCard;

        #endregion

        #region init

        public
        LocalCardViewModel( ILocalCard LocalCard )
        {
            this.m_LocalCard = LocalCard ;

            #region using Argument

            // Catel throws ArgumentNullException for a null card; the field is assigned just
            // before the check, but the throw stops construction.
            Catel.Argument.
            IsNotNull( "LocalCard" , LocalCard ) ;

            #endregion
        }

        #endregion

        #region interface IViewModel

        #region public properties

        /// <summary>
        /// Pass-through getters with no local state, so whatever the card returns at the moment of
        /// access is what the view sees.
        /// </summary>
        public IValue<string> CardNumber         { get { return m_LocalCard.CardNumber         ; } }
        public IValue<bool  > IsCash             { get { return m_LocalCard.IsCash             ; } }
        public IValue<string> OrgGroupName       { get { return m_LocalCard.OrgGroupName       ; } }
        public IDiscount      PercentDiscount    { get { return m_LocalCard.PercentDiscount    ; } }
        public IPrice         MoneyDiscount      { get { return m_LocalCard.MoneyDiscount      ; } }
        public IPrice         Price              { get { return m_LocalCard.Price              ; } }
        public IPrice         FixedPrice         { get { return m_LocalCard.FixedPrice         ; } }
        public IQuantity      AmountAvailable    { get { return m_LocalCard.AmountAvailable    ; } }
        public IValue<bool  > IsRestricted       { get { return m_LocalCard.IsRestricted       ; } }
        public IValue<string> FuelKindName       { get { return m_LocalCard.FuelKindName       ; } }

        #endregion

        #endregion
    }
}
