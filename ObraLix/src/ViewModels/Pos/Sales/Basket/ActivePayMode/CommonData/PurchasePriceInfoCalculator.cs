/*
 * Works out a purchase's real price from its base price, fixed price and discounts, and keeps it
 * current by listening to the ValueChanged events of those four values. The base class owns the
 * subscriptions and the calculation and records which kind of discount applied; subclasses only
 * decide what the result becomes. One stores it as a price built from the base price, while the
 * legacy one drops it and exposes a pump's display price instead.
 */
using System;
using CoreCli;
using Catel;
using CoreCs;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCli.Log;
using Catel.Linq;
using Convert = System.Convert;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;



namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal abstract class PurchasePriceInfoCalculatorBase : IPurchasePriceInfoCalculator
	{
		private IPurchase m_CurrentPurchase;
		private readonly ILog m_Log;


		private readonly DispatcherEditableValue<DiscountType> m_TypeOfDiscount = new DispatcherEditableValue<DiscountType>();

		public PurchasePriceInfoCalculatorBase(IPurchase Purchase, ILog Log)
		{
			Argument.IsNotNull("Log", Log);
			m_Log = Log;

			// This runs before a subclass constructor body, so UpdateRealPrice may be called on an
			// object whose own constructor has not finished.
			Update(Purchase);
		}

		protected ILog Log { get { return m_Log; } }
		protected IPurchase CurrentPurchase { get { return m_CurrentPurchase; } }

		#region IPurchasePriceInfoCalculator

		public abstract IPrice RealPrice { get; }

		public IValue<DiscountType> TypeOfDiscount { get { return m_TypeOfDiscount; } }

		public void Update(IPurchase Purchase)
		{
			// Unsubscribing first keeps a repeated Update with the same purchase from attaching
			// the handler twice.
			UnsubscribeFromOldPurchase();
			
			m_CurrentPurchase = Purchase;

			if (m_CurrentPurchase == null)
			{
				m_TypeOfDiscount.Value = DiscountType.None;
				UpdateRealPrice(null, default(double?));
				return;
			}

			m_CurrentPurchase.DiscountMoney.ValueChanged += PriceOnValueChanged;
			m_CurrentPurchase.DiscountPercent.ValueChanged += PriceOnValueChanged;
			m_CurrentPurchase.FixedPrice.ValueChanged += PriceOnValueChanged;
			m_CurrentPurchase.BasePrice.ValueChanged += PriceOnValueChanged;

			CalculateRealPrice();
		}

		public void Dispose()
		{
			UnsubscribeFromOldPurchase();
			m_CurrentPurchase = null;
		}

		#endregion

		private void UnsubscribeFromOldPurchase()
		{
			if (m_CurrentPurchase == null)
				return;

			m_CurrentPurchase.DiscountMoney.ValueChanged -= PriceOnValueChanged;
			m_CurrentPurchase.DiscountPercent.ValueChanged -= PriceOnValueChanged;
			m_CurrentPurchase.FixedPrice.ValueChanged -= PriceOnValueChanged;
			m_CurrentPurchase.BasePrice.ValueChanged -= PriceOnValueChanged;
		}

		protected abstract void UpdateRealPrice(IPrice BasePrice, double? CalculatedPrice);

		private void PriceOnValueChanged(object Sender, EventArgs Args)
		{
			CalculateRealPrice();
		}

		private void CalculateRealPrice()
		{
			IPrice basePrice = m_CurrentPurchase.BasePrice;
			IPrice discountMoney = m_CurrentPurchase.DiscountMoney;
			IDiscount discountPercent = m_CurrentPurchase.DiscountPercent;
			IPrice fixedPrice = m_CurrentPurchase.FixedPrice;

			// Without a fixed price, a null base price keeps the result null through the nullable
			// arithmetic below.
			double? realPrice = basePrice.Value;

			m_TypeOfDiscount.Value = DiscountType.None;

			// A fixed price overrides both discounts, which are then neither applied nor flagged.
			if (fixedPrice.Value != null)
			{
				m_TypeOfDiscount.Value = DiscountType.FixedPrice;
				realPrice = fixedPrice.Value; 
			}
			else
			{
				// The money discount comes off first and the percentage applies to what is left.
				// Base 100, money 10 and percent 5 give 100 - 10 = 90, then 90 - 4.5 = 85.5, with
				// both the Value and Percent flags set.
				if (discountMoney.Value != null)
				{
					m_TypeOfDiscount.Value = Enum<DiscountType>.Flags.SetFlag(m_TypeOfDiscount.Value, DiscountType.Value);
					realPrice = realPrice - discountMoney.Value;
				}

				if (discountPercent.Value != null)
				{
					m_TypeOfDiscount.Value = Enum<DiscountType>.Flags.SetFlag(m_TypeOfDiscount.Value, DiscountType.Percent);
					realPrice = realPrice - (realPrice * discountPercent.Value / 100);
				}
			}

			UpdateRealPrice(basePrice, realPrice);
		}
	}

	internal class LegacyPurchasePriceInfoCalculator : PurchasePriceInfoCalculatorBase
	{
		private static readonly Price m_EmptyPrice;

		private readonly IPrice m_LegacyDataPrice;

		static LegacyPurchasePriceInfoCalculator()
		{
			m_EmptyPrice = new Price();
			m_EmptyPrice.SetDoubleData(MeasureData<IPrice>.Empty);
		}

		/// <summary>
		/// Passing null means no purchase is watched at construction and the discount type starts
		/// as None.
		/// </summary>
		public LegacyPurchasePriceInfoCalculator(IFuelPump PumpWithOrder, ILog Log) : base(null, Log)
		{
			m_LegacyDataPrice = PumpWithOrder != null ? PumpWithOrder.LegacyData.DisplayPrice : m_EmptyPrice;
		}

		#region Overrides of PurchasePriceInfoCalculatorBase

		public override IPrice RealPrice { get { return m_LegacyDataPrice; } }

		/// <summary>
		/// Update may still be called with a purchase later, which keeps TypeOfDiscount in step,
		/// but the computed price goes nowhere.
		/// </summary>
		protected override void UpdateRealPrice(IPrice BasePrice, double? CalculatedPrice)
		{
			
		}

		#endregion
	}

	internal class PurchasePriceInfoCalculator : PurchasePriceInfoCalculatorBase
	{
		/// <summary>
		/// Field initializers run before the base constructor, so this exists when the base's first
		/// Update calls UpdateRealPrice.
		/// </summary>
		private readonly Price m_RealPrice = new Price();

		public PurchasePriceInfoCalculator(IPurchase Purchase, ILog Log) : base(Purchase, Log)
		{
			Argument.IsNotNull("Log", Log);

			// This repeats the base constructor's Update; since Update unsubscribes first, the
			// purchase ends up with a single subscription.
			Update(Purchase);
		}

		#region Overrides of PurchasePriceInfoCalculatorBase

		public override IPrice RealPrice { get { return m_RealPrice; } }

		protected override void UpdateRealPrice(IPrice BasePrice, double? CalculatedPrice)
		{
			// A null base price, which Update sends when there is no purchase, clears the real
			// price to empty data; otherwise the computed value goes through the base price's
			// WithDoubleValue.
			m_RealPrice.SetDoubleData(BasePrice == null ? MeasureData<IPrice>.Empty : BasePrice.WithDoubleValue(CalculatedPrice));
		}

		#endregion
	}
}
