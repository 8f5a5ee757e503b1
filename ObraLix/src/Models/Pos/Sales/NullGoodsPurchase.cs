/*
 * Implements IGoodsPurchase as one shared null object: its ids are the Invalid values, and it
 * reports goods rather than fuel, not removable and not a returned item. Every quantity, price,
 * sum, discount and permission query returns one of a few shared fields, so every caller receives
 * the same objects. Callers can hold Instance in place of a real purchase without null checks on
 * these members.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;

namespace ObraLix.Models.Pos.Sales
{
	internal class NullGoodsPurchase : NullPosModelBase<CPurchase>, IGoodsPurchase
	{
		public static NullGoodsPurchase Instance { get; private set; }
		/// <summary>
		/// The static constructor creates Instance once, before the type is first used.
		/// </summary>
		static NullGoodsPurchase()
		{
			Instance = new NullGoodsPurchase();
		}

		public Id<CBasket> BasketId
		{
			get { return Id<CBasket>.Invalid; }
		}

		public bool IsGoods { get { return true; } }
		public bool IsFuel { get { return false; } }
		public bool IsCanRemove { get { return false; } }
		/// <summary>
		/// All six Result queries return the same object, so one value answers the modify, remove,
		/// sale and quantity checks alike.
		/// </summary>
		public IValue<Result> CanModify { get { return m_ValueResult; } }
		public IValue<Result> CanRemove { get { return m_ValueResult; } }
		public IValue<Result> CanSale { get { return m_ValueResult; } }
		/// <summary>
		/// BasePrice, DiscountMoney, FixedPrice and OrderBasePrice all return the same price
		/// object.
		/// </summary>
		public IPrice BasePrice { get { return m_Price; } }
		public IDiscount DiscountPercent { get { return m_Discount; } }
		public IPrice DiscountMoney { get { return m_Price; } }
		public IPrice FixedPrice { get { return m_Price; } }
		public Id<CGoods> GoodsId { get { return Id<CGoods>.Invalid; } }
		public IQuantity OrderAmount { get { return m_Quantity; } }
		public IPrice OrderBasePrice { get { return m_Price; } }
		public ISum OrderBaseSumMoney { get { return m_Sum; } }
		public IValue<string> ForcedMarkedCode { get { return m_ValueStringEmpty; } }
		public IValue<Result> CanIncreaseQuantity { get { return m_ValueResult; } }
		public IValue<Result> CanDecreaseQuantity { get { return m_ValueResult; } }
		public IValue<Result> CanModifyQuantity { get { return m_ValueResult; } }

		/// <summary>
		/// Returns null rather than an empty object, so code reading the return data must check for
		/// null.
		/// </summary>
		public IPurchaseReturnData ReturnData
		{
			get { return null; }
		}

	    public bool IsReturnedGoods
	    {
	        get { return false; }
	    }

	    public Result SetOrderAmount(MeasureData<IQuantity> OrderAmount)
		{
			throw new NotImplementedException();
		}
	}
}
