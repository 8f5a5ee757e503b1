/*
 * Account-type card data that combines three parts: card details taken from the active pay mode,
 * limit data taken from the basket, and the fuel kind also taken from the basket. Each property
 * only forwards to one of these parts, and Dispose releases all three.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData
{
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData;
    using CoreCli.Log;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using FuelInfo = ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.FuelInfo;

    /// <summary>
    /// Имплементация LocalCards счёта.
    /// </summary>
    public class AccountCard : IAccountCard
    {
        /// <summary>
        /// Source of CardNumber, IsCash and GncGroupName, built from the active pay mode.
        /// </summary>
        private readonly ICardInfo m_CardInfo;
        /// <summary>
        /// Source of AmountAvailable and IsRestricted, built from the basket.
        /// </summary>
        private readonly ILimitInfo m_LimitInfo;
        /// <summary>
        /// Source of FuelKindName.
        /// </summary>
        private readonly FuelInfo m_FuelInfo;
        
        public AccountCard(
            IBasket Basket, 
            IActivePayMode ActivePayMode, 
            IFuelKindsManager FuelKindsManager,
            ILog Log)
        {
            m_CardInfo = new CardInfo(ActivePayMode, Log);
            m_LimitInfo = new LimitInfo(Basket, Log, null);
            // Init runs as soon as the LimitInfo is built, before any limit property can be read
            // through this card.
            m_LimitInfo.Init();
            m_FuelInfo = new FuelInfo(Basket, FuelKindsManager, Log);
        }

        public IValue<string> CardNumber
        {
            get { return m_CardInfo.CardNumber; }
        }

        public IValue<bool> IsCash
        {
            get { return m_CardInfo.IsCash; }
        }

        public IValue<string> GncGroupName
        {
            get { return m_CardInfo.GncGroupName; }
        }

        /// <summary>
        /// Gets остаток карты.
        /// </summary>
        public IQuantity AmountAvailable
        {
            get { return m_LimitInfo.AmountAvailable; }
        }

        /// <summary>
        /// Gets признак, что существуют ограничения.
        /// </summary>
        public IValue<bool> IsRestricted
        {
            get { return m_LimitInfo.IsRestricted; }
        }

        /// <summary>
        /// Gets тип топлива.
        /// </summary>
        public IValue<string> FuelKindName
        {
            get { return m_FuelInfo.FuelKindName; }
        }

        /// <summary>
        /// Releases each of the three parts built in the constructor; the card must not be used
        /// after this call.
        /// </summary>
        public void Dispose()
        {
            m_CardInfo.Dispose();
            m_FuelInfo.Dispose();
            m_LimitInfo.Dispose();
        }
    }
}
