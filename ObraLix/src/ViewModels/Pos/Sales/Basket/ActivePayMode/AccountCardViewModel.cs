namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode
{
    using Catel;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;

    /// <summary>
    /// Модель представления карты счёта.
    /// </summary>
    public class AccountCardViewModel : GkViewModelBase
    {
        private readonly IAccountCard m_AccountCard;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCardViewModel"/> class.
        /// </summary>
        /// <param name="AccountCard">Имплементация <see cref="IAccountCard"/>.</param>
        public AccountCardViewModel(IAccountCard AccountCard)
        {
            Argument.IsNotNull("AccountCard", AccountCard);
            m_AccountCard = AccountCard;
        }

        /// <summary>
        /// Gets номер карты.
        /// </summary>
        public CoreCs.Values.common.Value.IValue<string> CardNumber
        {
            get { return m_AccountCard.CardNumber; }
        }

        /// <summary>
        /// Gets признак: UI номер карты обозначает что-то специальное ("Оплата за наличные").
        /// </summary>
        public CoreCs.Values.common.Value.IValue<bool> IsCash
        {
            get { return m_AccountCard.IsCash; }
        }

        /// <summary>
        /// Gets группа для GNC.
        /// </summary>
        public CoreCs.Values.common.Value.IValue<string> GncGroupName
        {
            get { return m_AccountCard.GncGroupName; }
        }

        /// <summary>
        /// Gets остаток карты.
        /// </summary>
        public CoreCs.Units.common.v2.concrete.IQuantity AmountAvailable
        {
            get { return m_AccountCard.AmountAvailable; }
        }

        /// <summary>
        /// Gets признак, что существуют ограничения.
        /// </summary>
        public CoreCs.Values.common.Value.IValue<bool> IsRestricted
        {
            get { return m_AccountCard.IsRestricted; }
        }

        /// <summary>
        /// Gets вид топлива для GNC.
        /// </summary>
        public CoreCs.Values.common.Value.IValue<string> FuelKindName
        {
            get { return m_AccountCard.FuelKindName; }
        }
    }
}
