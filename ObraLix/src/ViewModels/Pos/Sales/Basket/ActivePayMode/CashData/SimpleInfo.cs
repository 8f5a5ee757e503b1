/*
 * Combines fuel, goods, card, pay-mode and purchase-price helpers, all built from the same basket,
 * into one cash-mode view of the selected purchase. The price properties are copied from the price
 * helper at construction and copied again when it raises PropertyChanged. IsDiscount and
 * PurchaseRepresentation are derived values kept current by ValueChanged subscriptions on the
 * helpers. Pay-mode changes are pushed into the card helper. Dispose detaches every handler the
 * constructor attaches, so subscriptions must be added and removed in pairs.
 */
using System;
using System.ComponentModel;

using CoreCli;

using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData;

using VelveTo.Common.Enums;
using Log = CoreCli.Log;
using FuelInfo = ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.FuelInfo;

using DiscountType = ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.DiscountType;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData
{
	public class SimpleInfo: ISimpleInfo, IDisposable
	{
		#region inner services

		private readonly FuelInfo m_FuelInfo;
		private readonly GoodsInfo m_GoodsInfo;

		private readonly CardInfo m_CardInfo;

		private readonly PayModeInfo m_PayModeInfo;

		private readonly PurchasePriceInfo m_PurchasePriceInfo;

		/// <summary>
		/// Tri-state flag: null when no discount type is set, otherwise whether the base price is
		/// at least the real price; UpdateIsDiscount recomputes it.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_IsDiscount = new DispatcherEditableValue<bool?>();
		/// <summary>
		/// Holds the goods article for a goods purchase and the fuel kind name otherwise;
		/// UpdatePurchaseRepresentation recomputes it.
		/// </summary>
		private readonly DispatcherEditableValue<string> m_PurchaseRepresentation = new DispatcherEditableValue<string>();

		#endregion

		#region init

		public
		SimpleInfo( IBasket Basket,
                    IFuelKindsManager FuelKindsManager,
                    IFuelPumpsManager FuelPumpsManager,
                    IGoodsList GoodsList,
                    Log.ILog Log )
		{
			m_FuelInfo = new FuelInfo( Basket, FuelKindsManager, Log );
			m_GoodsInfo = new GoodsInfo( Basket, GoodsList, Log );

			m_PayModeInfo = new PayModeInfo( Basket, FuelKindsManager, GoodsList );
			// The card helper is seeded with the pay mode current at construction, so
			// m_PayModeInfo must be built first; later changes arrive through
			// ActivePayModeOnValueChanged.
			this.m_CardInfo = new CardInfo( m_PayModeInfo.ActivePayMode.GetVal(), Log );

			m_PurchasePriceInfo = new PurchasePriceInfo( Basket, Log, null );
			// Init is called before the four price properties are read below.
			m_PurchasePriceInfo.Init();
			BasePrice = m_PurchasePriceInfo.BasePrice;
			PercentDiscount = m_PurchasePriceInfo.PercentDiscount;
			MoneyDiscount = m_PurchasePriceInfo.MoneyDiscount;
			FixedPrice = m_PurchasePriceInfo.FixedPrice;

			// Keeps the copied BasePrice, PercentDiscount, MoneyDiscount and FixedPrice in step
			// when the price helper replaces them.
			m_PurchasePriceInfo.PropertyChanged += PurchasePriceInfoOnPropertyChanged;

			// Discount type, base price and real price all feed IsDiscount, so a change to any of
			// them reruns UpdateIsDiscount.
			m_PurchasePriceInfo.TypeOfDiscount.ValueChanged += TypeOfDiscountOnValueChanged;
			m_PayModeInfo.ActivePayMode.ValueChanged += ActivePayModeOnValueChanged;
			m_PurchasePriceInfo.BasePrice.ValueChanged += TypeOfDiscountOnValueChanged;
			m_PurchasePriceInfo.RealPrice.ValueChanged += TypeOfDiscountOnValueChanged;

			// The shown text is either the goods article or the fuel kind name, so a change to
			// goods validity, the article or the fuel name recomputes it.
			m_GoodsInfo.IsValid.ValueChanged += PurcaseRepresentationChanged;
			m_GoodsInfo.GoodArticle.ValueChanged += PurcaseRepresentationChanged;
			m_FuelInfo.FuelKindName.ValueChanged += PurcaseRepresentationChanged;
			// Both derived values are computed once here because the handlers only run on later
			// changes.
			UpdateIsDiscount();
			UpdatePurchaseRepresentation();
		}

		public
		IPrice BasePrice
		{
			get;
			private set;
		}

		public
		IDiscount PercentDiscount
		{
			get;
			private set;
		}

		public
		IPrice MoneyDiscount
		{
			get;
			private set;
		}

		public
		IPrice FixedPrice
		{
			get;
			private set;
		}

		/// <summary>
		/// Read live from the price helper on each access rather than copied like BasePrice.
		/// </summary>
		public
		IPrice Price
		{
			get
			{
				return m_PurchasePriceInfo.RealPrice;
			}
		}

		public
		IValue<DiscountType> TypeOfDiscount
		{
			get
			{
				return m_PurchasePriceInfo.TypeOfDiscount;
			}
		}

		public
		IValue< bool? > IsDiscount
		{
			get
			{
				return m_IsDiscount;
			}
		}

		public
		IValue< string > PurchaseRepresentation
		{
			get
			{
				return m_PurchaseRepresentation;
			}
		}

		// ReSharper disable UnusedAutoPropertyAccessor.Local

		public
		IValue< bool > IsCash
		{
			get
			{
				return m_CardInfo.IsCash;
			}
		}

		public
		IValue< string > CardNumber
		{
			get
			{
				return m_CardInfo.CardNumber;
			}
		}

		public
		IValue<string> FuelKindName
		{
			get
			{
				return m_FuelInfo.FuelKindName;
			}
		}

		public
		IValue<string> GoodArticle
		{
			get
			{
				return m_GoodsInfo.GoodArticle;
			}
		}

		public
		IValue<bool> IsGoodsPurchase
		{
			get
			{
				return m_GoodsInfo.IsValid;
			}
		}

		public
		IValue< TPayKind? > PayKind
		{
			get
			{
				return m_PayModeInfo.PayKind;
			}
		}

		public
		IValue< TStornoKind? > StornoKind
		{
			get
			{
				return m_PayModeInfo.StornoKind;
			}
		}

		public
		IValue< TChequeKind? > ChequeKind
		{
			get
			{
				return m_PayModeInfo.ChequeKind;
			}
		}

		public
		IValue< string > CardAddInfo
		{
			get
			{
				return m_CardInfo.CardAddInfo;
			}
		}

		public
		IValue<string> OrgGroupName
		{
			get
			{
				return m_CardInfo.OrgGroupName;
			}
		}

		public
		IValue<string> GncGroupName
		{
			get
			{
				return m_CardInfo.GncGroupName;
			}
		}
		// ReSharper restore UnusedAutoPropertyAccessor.Local

		public
		IValue<IActivePayMode> ActivePayMode
		{
			get
			{
				return m_PayModeInfo.ActivePayMode;
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Removes the same eight handlers the constructor attached, then disposes the pay-mode,
		/// goods, card and fuel helpers.
		/// </summary>
		public
		void Dispose()
		{
			m_PurchasePriceInfo.PropertyChanged -= PurchasePriceInfoOnPropertyChanged;

			m_PurchasePriceInfo.TypeOfDiscount.ValueChanged -= TypeOfDiscountOnValueChanged;
			m_PayModeInfo.ActivePayMode.ValueChanged -= ActivePayModeOnValueChanged;
			m_PurchasePriceInfo.BasePrice.ValueChanged -= TypeOfDiscountOnValueChanged;
			m_PurchasePriceInfo.RealPrice.ValueChanged -= TypeOfDiscountOnValueChanged;
			m_GoodsInfo.IsValid.ValueChanged -= PurcaseRepresentationChanged;
			m_GoodsInfo.GoodArticle.ValueChanged -= PurcaseRepresentationChanged;
			m_FuelInfo.FuelKindName.ValueChanged -= PurcaseRepresentationChanged;

			m_PayModeInfo.Dispose();
			m_GoodsInfo.Dispose();
			m_CardInfo.Dispose();
			m_FuelInfo.Dispose();
		}

		#endregion

		#region event handlers

		private
		void ActivePayModeOnValueChanged( object Sender,
		                                  EventArgs Args )
		{
			// Forwards the newly active pay mode to the card helper, whose values back IsCash,
			// CardNumber, CardAddInfo and the group names.
			m_CardInfo.UpdateFromPayMode( m_PayModeInfo.ActivePayMode.GetVal() );
		}

		private
		void PurcaseRepresentationChanged( object Sender,
		                                   EventArgs Args )
		{
			UpdatePurchaseRepresentation();
		}

		private
		void TypeOfDiscountOnValueChanged( object Sender,
		                                   EventArgs Args )
		{
			UpdateIsDiscount();
		}

		private
		void UpdateIsDiscount()
		{
			// No discount type leaves the flag undefined rather than false, so None gives null
			// whatever the prices are.
			if( m_PurchasePriceInfo.TypeOfDiscount.GetVal() == DiscountType.None )
			{
				m_IsDiscount.Value = null;
				return;
			}

            // Example: a base price of 50 and a real price of 45 give true, and equal prices also
            // give true; a base price of 40 with a real price of 45 gives false.
            m_IsDiscount.Value = BasePrice.GetVal() >= Price.GetVal();
		}

		private
		void UpdatePurchaseRepresentation()
		{
			// A goods purchase shows its article; any other purchase shows the fuel kind name.
			m_PurchaseRepresentation.Value = IsGoodsPurchase.GetVal()
											? GoodArticle.GetVal()
											: FuelKindName.GetVal() ;
		}

		private
		void PurchasePriceInfoOnPropertyChanged( object Sender,
		                                         PropertyChangedEventArgs PropertyChangedEventArgs )
		{
			// Only the four copied price properties are refreshed; any other name is ignored,
			// including RealPrice and TypeOfDiscount, which are read live.
			switch( PropertyChangedEventArgs.PropertyName )
			{
				case "BasePrice":
					BasePrice = m_PurchasePriceInfo.BasePrice;
					break;
				case "PercentDiscount":
					PercentDiscount = m_PurchasePriceInfo.PercentDiscount;
					break;
				case "MoneyDiscount":
					MoneyDiscount = m_PurchasePriceInfo.MoneyDiscount;
					break;
				case "FixedPrice":
					FixedPrice = m_PurchasePriceInfo.FixedPrice;
					break;

				default:
					break;
			}
		}

		#endregion
	}
}
