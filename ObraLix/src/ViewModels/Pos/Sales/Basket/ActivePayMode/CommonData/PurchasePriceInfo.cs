/*
 * Mirrors the selected basket purchase's base price, fixed price, money discount and percent
 * discount into its own objects, so a view keeps binding to the same instances while the selection
 * changes. A change of the basket's SelectedPurchase drops the weak listeners on the old purchase,
 * hooks the new one, refreshes the mirrors and hands the purchase to the calculator that supplies
 * RealPrice and TypeOfDiscount. Those two properties read the calculator, so one must be passed in
 * or Init called before they are used. LimitInfo adds the fuel limit or goods restriction for the
 * selected purchase, refreshed on selection, purchase property and fuel limit list changes.
 */
using System.Linq;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using Catel;
using CoreCs;
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using LibCommonCs.Observable;
using LibCsMvvm.ViewModels;
using CoreCs.Types;
using CoreCs.Units.common.v2;
using System.Collections.Specialized;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	/// <summary>
	/// Информация о цене, скиндке для данного расчета
	/// </summary>
	internal class PurchasePriceInfo : ObservableObjectBase, IPurchasePriceInfo
	{
		private IPurchase m_CurrentPurchase;
		private readonly ILog m_Log;
		private readonly IBasket m_Basket;
		/// <summary>
		/// Either injected through the constructor or created once by Init; while it is null,
		/// UpdatePurchaseSpecific skips the calculator step.
		/// </summary>
		private IPurchasePriceInfoCalculator m_PurchasePriceInfoCalc;

		private Catel.IWeakEventListener m_BasePriceListener;
		private Catel.IWeakEventListener m_FixedPriceListener;
		private Catel.IWeakEventListener m_DiscountMoneyListener;
		private Catel.IWeakEventListener m_DiscountPercentListener;

		/// <summary>
		/// These four objects keep their identity for the object's lifetime; only their values are
		/// rewritten, to empty ones when no purchase is selected.
		/// </summary>
		private readonly Discount m_PercentDiscount = new Discount();
		private readonly Price m_MoneyDiscount = new Price();
		private readonly Price m_FixedPrice = new Price();
		private readonly Price m_BasePrice = new Price();

		private static readonly Discount m_EmptyDiscount = new Discount();
		private static readonly Price m_EmptyPrice = new Price();

		private bool m_Initialized;

		public PurchasePriceInfo(IBasket Basket, ILog Log, IPurchasePriceInfoCalculator PurchasePriceInfoCalculator = null)
		{
			Argument.IsNotNull("Basket", Basket);
			Argument.IsNotNull("Log", Log);

			m_Basket = Basket;
			m_Log = Log;
			m_PurchasePriceInfoCalc = PurchasePriceInfoCalculator;

			m_CurrentPurchase = Basket.SelectedPurchase;

			// A strong subscription, removed in OnDisposing; until then the basket keeps this
			// object reachable.
			Basket.PropertyChanged += BasketOnPropertyChanged;

			// This runs the virtual OnCurrentPurchaseChanged before any derived constructor body
			// has run, so overrides see their own fields still unset.
			UpdatePurchaseSpecific();
		}

		protected IBasket Basket { get { return m_Basket; } }

		protected ILog Log { get { return m_Log; } }

		protected IPurchase CurrentPurchase { get { return m_CurrentPurchase; } }

		#region IPurchasePriceInfo

		public IDiscount PercentDiscount { get { return m_PercentDiscount; } }

		public IPrice MoneyDiscount { get { return m_MoneyDiscount; } }

		public IPrice FixedPrice { get { return m_FixedPrice; } }

		public IPrice BasePrice { get { return m_BasePrice; } }

		public IPrice RealPrice { get { return m_PurchasePriceInfoCalc.RealPrice; } }

		public IValue<DiscountType> TypeOfDiscount { get { return m_PurchasePriceInfoCalc.TypeOfDiscount; } }

		public void Init()
		{
			m_Initialized = true;

			// An injected calculator is kept as is and is not registered for disposal here; a
			// second Init call also stops here.
			if (m_PurchasePriceInfoCalc != null)
			{
				Logs.Info(Log, "Init() - PurchasePriceInfoCalc is not null. Already registered?");
				return;
			}

			// The calculator is built from the purchase selected at this moment, and
			// UpdatePurchaseSpecific then feeds it that purchase again through Update.
			RegisterDisposable(m_PurchasePriceInfoCalc = GetCalculator());

			UpdatePurchaseSpecific();
		}

		#endregion

		protected virtual void BasketOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
		{
			// Only a selection change matters here; price edits on the purchase arrive through the
			// weak listeners.
			if (Args.PropertyName != "SelectedPurchase")
				return;

			m_CurrentPurchase = Basket.SelectedPurchase;
			UpdatePurchaseSpecific();
		}

		protected override void OnDisposing()
		{
			Basket.PropertyChanged -= BasketOnPropertyChanged;
		}

		private void UpdatePurchaseSpecific()
		{
			// Dropping the old listeners first keeps events from a previously selected purchase
			// from reaching the handlers, which read whatever CurrentPurchase is when they fire.
			DestroyListener(m_BasePriceListener);
			DestroyListener(m_FixedPriceListener);
			DestroyListener(m_DiscountMoneyListener);
			DestroyListener(m_DiscountPercentListener);

			if (CurrentPurchase == null)
			{
				// With no purchase, every mirror takes the value of a shared empty instance.
				m_PercentDiscount.UpdateValue(MeasureData.ForMeasurable<IDiscount>(m_EmptyDiscount), false, true);
				m_MoneyDiscount.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(m_EmptyPrice), false, true);
				m_FixedPrice.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(m_EmptyPrice), false, true);
				m_BasePrice.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(m_EmptyPrice), false, true);
			}
			else
			{
				m_BasePriceListener = RegisterWeakPropertyChangedEvent(CurrentPurchase.BasePrice, OnBasePriceChanged, "PropertyChanged");
				m_FixedPriceListener = RegisterWeakPropertyChangedEvent(CurrentPurchase.FixedPrice, OnFixedPriceChanged, "PropertyChanged");
				m_DiscountMoneyListener = RegisterWeakPropertyChangedEvent(CurrentPurchase.DiscountMoney, OnDiscountMoneyChanged, "PropertyChanged");
				m_DiscountPercentListener = RegisterWeakPropertyChangedEvent(CurrentPurchase.DiscountPercent, OnDiscountPercentChanged, "PropertyChanged");

				m_PercentDiscount.UpdateValue(MeasureData.ForMeasurable<IDiscount>(CurrentPurchase.DiscountPercent), false, true);
				m_MoneyDiscount.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(CurrentPurchase.DiscountMoney), false, true);
				m_FixedPrice.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(CurrentPurchase.FixedPrice), false, true);
				m_BasePrice.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(CurrentPurchase.BasePrice), false, true);
			}

			if (m_PurchasePriceInfoCalc != null)
			{
				// Update accepts null, which resets the calculator's discount type to None.
				m_PurchasePriceInfoCalc.Update(CurrentPurchase);
			}

			// Called on every selection change, including the null case, so subclasses can rebind
			// their purchase-specific state.
			OnCurrentPurchaseChanged();
		}

		/// <summary>
		/// Each of the four handlers copies one value from the purchase that is current when the
		/// event fires.
		/// </summary>
		private void OnDiscountPercentChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs E)
		{
			m_PercentDiscount.UpdateValue(MeasureData.ForMeasurable<IDiscount>(CurrentPurchase.DiscountPercent), false, true);
		}

		private void OnDiscountMoneyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs E)
		{
			m_MoneyDiscount.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(CurrentPurchase.DiscountMoney), false, true);
		}

		private void OnFixedPriceChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs E)
		{
			m_FixedPrice.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(CurrentPurchase.FixedPrice), false, true);
		}

		private void OnBasePriceChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs ChangedEventArgs)
		{
			m_BasePrice.UpdateValue(MeasureData.ForDoubleMeasurable<IPrice>(CurrentPurchase.BasePrice), false, true);
		}

		protected virtual void OnCurrentPurchaseChanged()
		{ }

		protected virtual IPurchasePriceInfoCalculator GetCalculator()
		{
			return new PurchasePriceInfoCalculator(CurrentPurchase, Log);
		}
	}

	/// <summary>
	/// Shares the price mirroring of its base and adds the restriction data that AmountAvailable
	/// and IsRestricted expose from the limit calculator.
	/// </summary>
	internal sealed class LimitInfo : PurchasePriceInfo, ILimitInfo
	{
		private Catel.IWeakEventListener m_FuelLimitsChangedListener;
		private Catel.IWeakEventListener m_CurrentPurchasePropertyChangedListener;

		private IFuelLimit m_LimitInfo;

		private readonly ILimitInfoCalculator m_LimitInfoCalculator;

		public LimitInfo(IBasket Basket, ILog Log, ILimitInfoCalculator LimitInfoCalculator = null) : base(Basket, Log)
		{
			// The base constructor has already run OnCurrentPurchaseChanged while this field was
			// still null, so no limit data was computed yet; the calls below repeat that work with
			// the calculator in place.
			m_LimitInfoCalculator = LimitInfoCalculator ?? new LimitInfoCalculator(Log);

			ChangeBasketRestrictions();

			OnCurrentPurchaseChanged();
		}

		private IBasketRestrictions BasketRestrictions { get { return Basket.Restrictions; } }

		private System.Collections.ObjectModel.ObservableCollection<IFuelLimit> FuelLimits { get { return BasketRestrictions.FuelLimits; } }

		#region ILimitInfo members

		public IQuantity AmountAvailable { get { return m_LimitInfoCalculator.AmountAvailable; } }

		public IValue<bool> IsRestricted {get { return m_LimitInfoCalculator.IsRestricted; } }

		#endregion

		#region Overrides of PurchasePriceInfo

		protected override void BasketOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
		{
			base.BasketOnPropertyChanged(Sender, Args);
		}

		#region Overrides of PurchasePriceInfo

		protected override void OnCurrentPurchaseChanged()
		{
			DestroyListener(m_CurrentPurchasePropertyChangedListener);

			if (CurrentPurchase != null)
			{
				// Any property change of the purchase, not only price changes, recomputes the
				// limit.
				m_CurrentPurchasePropertyChangedListener = RegisterWeakPropertyChangedEvent(CurrentPurchase, PurchasePropertyChanged, "PropertyChanged");
			}

			UpdateLimitInfo();
		}

		private void PurchasePropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
		{
			UpdateLimitInfo();
		}

		#endregion

		#endregion

		/// <summary>
		/// Сменить ограничения у корзины
		/// </summary>
		private void ChangeBasketRestrictions()
		{
			// With no restrictions object, no listener is registered, so later additions or
			// removals in the fuel limit list are not tracked.
			DestroyListener(m_FuelLimitsChangedListener);

			if (BasketRestrictions != null)
			{
				m_FuelLimitsChangedListener = RegisterWeakCollectionChangedEvent(FuelLimits, FuelLimitsOnCollectionChanged, "CollectionChanged");
				UpdateLimitInfo();
			}
		}

		private void FuelLimitsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
		{
			UpdateLimitInfo();
		}

		private void UpdateLimitInfo()
		{
			// A null calculator happens only during the base constructor, before the LimitInfo
			// constructor assigns it. A missing purchase clears both the fuel and the goods data
			// on the calculator.
			if (CurrentPurchase == null || m_LimitInfoCalculator == null)
			{
				m_LimitInfo = null;
				if (m_LimitInfoCalculator != null)
				{
					m_LimitInfoCalculator.UpdateLimitInfo(((IFuelPurchase)null), ((IFuelLimit)null));
					m_LimitInfoCalculator.UpdateLimitInfo(((IGoodsPurchase)null));
				}
				return;
			}

			if (CurrentPurchase.IsFuel)
			{
				IFuelPurchase purchase = CurrentPurchase as IFuelPurchase;

				// Limits are matched by Id against the purchase's FuelKindId, and the first match
				// wins; with no match the calculator gets a null limit. For example, a purchase of
				// fuel kind 3 takes the first limit whose Id is 3.
				m_LimitInfo = FuelLimits.FirstOrDefault(t => t.Id == purchase.FuelKindId);

				m_LimitInfoCalculator.UpdateLimitInfo(purchase, m_LimitInfo);
			}
			else
			{
				// Any purchase not flagged as fuel is passed as a goods purchase; a type that is
				// neither arrives as null.
				m_LimitInfoCalculator.UpdateLimitInfo((CurrentPurchase as IGoodsPurchase));
			}
		}
	}
}
