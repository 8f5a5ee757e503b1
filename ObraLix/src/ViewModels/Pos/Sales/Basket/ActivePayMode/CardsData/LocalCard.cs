/*
 * Presents a local card as one object by combining three helpers: card data from the active pay
 * mode, limit and price data from the basket, and fuel kind data from the basket and fuel kinds
 * manager. Each property forwards to one helper, with Price returning the limit helper's
 * RealPrice. The card owns all three helpers and disposes them together.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData
    {
    using System;
    using CoreCli.Log;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData;
    using FuelInfo = ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.FuelInfo;


    public class LocalCard : ILocalCard, ICard, IDisposable
        {
        #region constructor

        /// <summary>
        /// The limit helper is created with a null third argument and initialised right after
        /// construction, before any property can read it.
        /// </summary>
        public LocalCard(IBasket Basket, IActivePayMode ActivePayMode, IFuelKindsManager FuelKindsManager, ILog Log)
            {
            m_CardInfo = new CardInfo(ActivePayMode, Log);
            m_LimitInfo = new LimitInfo(Basket, Log, null);
            m_LimitInfo.Init();
            m_FuelInfo = new FuelInfo(Basket, FuelKindsManager, Log);
            }

        #endregion

        #region public properties

		public IValue<string> CardNumber
            {
            get { return m_CardInfo.CardNumber; }
            }
		public IValue<bool> IsCash
			{
			get { return m_CardInfo.IsCash; }
			}
		public IValue<string> OrgGroupName
			{
			get { return m_CardInfo.OrgGroupName; }
			}
		public IDiscount PercentDiscount
            {
            get { return m_LimitInfo.PercentDiscount; }
            }
		public IPrice MoneyDiscount
			{
			get { return m_LimitInfo.MoneyDiscount; }
			}
		public IPrice Price
            {
            get { return m_LimitInfo.RealPrice; }
            }
		public IPrice FixedPrice
			{
			get { return m_LimitInfo.FixedPrice; }
			}
		public IQuantity AmountAvailable
			{
			get { return m_LimitInfo.AmountAvailable; }
			}
        public IValue<bool> IsRestricted
            {
            get { return m_LimitInfo.IsRestricted; }
            }
		public IValue<string> FuelKindName
			{
			get { return m_FuelInfo.FuelKindName; }
			}
		#endregion

        #region public methods

        /// <summary>
        /// Disposes the helpers in a fixed order: card data first, then fuel data, then limit data.
        /// </summary>
        public void Dispose()
            {
            m_CardInfo.Dispose();
            m_FuelInfo.Dispose();
            m_LimitInfo.Dispose();
            }

        #endregion

        #region private fields

        /// <summary>
        /// Supplies CardNumber, IsCash and OrgGroupName.
        /// </summary>
        private readonly ICardInfo m_CardInfo;

        /// <summary>
        /// Supplies the discounts, prices, available amount and restriction flag.
        /// </summary>
        private readonly ILimitInfo m_LimitInfo;

        private readonly FuelInfo m_FuelInfo;
        #endregion
        }
    }
