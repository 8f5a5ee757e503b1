/*
 * Wraps one goods purchase from a return basket as a row of return data. Nothing is cached here:
 * each getter reads the purchase's ReturnData again on every access. SetReturnCount is the only
 * member that writes back to the purchase.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.GoodsReturn.Data
{
	public class BasketGoodsPurchaseData : ObservableObjectBase, IGoodsPurchaseData
	{
		private readonly IGoodsPurchase m_GoodsPurchase;
		private readonly IBasket m_Basket;

		public BasketGoodsPurchaseData(IGoodsPurchase GoodsPurchase, IBasket Basket)
		{
			// The arguments are not checked here; BasketChequeData's generator passes only
			// non-null goods purchases.
			m_GoodsPurchase = GoodsPurchase;
			m_Basket = Basket;
		}

		public Id<CPurchase> Id
		{
			get { return m_GoodsPurchase.Id; }
		}
		public Id<CGoods> GoodsId
		{
			get { return m_GoodsPurchase.ReturnData.GoodsId.Value; }
		}
		public string GoodsName
		{
			get { return m_GoodsPurchase.ReturnData.GoodsName.Value; }
		}
		public IQuantity OrderAmount
		{
			get { return m_GoodsPurchase.ReturnData.OrderredAmount; }
		}
		public IPrice OrderBasePrice
		{
			get { return m_GoodsPurchase.ReturnData.BasePrice; }
		}
		public ISum OrderBaseSumMoney
		{
			get { return m_GoodsPurchase.ReturnData.OrderredBaseSumMoney; }
		}
		public IQuantity AlreadyReturnedQuantity
		{
			get { return m_GoodsPurchase.ReturnData.PrevReturnedAmount; }
		}
		public IQuantity ExpectedOrderAmount
		{
			get { return m_GoodsPurchase.ReturnData.ExpectedOrderAmount; }
		}
		public ISum ReturnSum
		{
			get { return m_GoodsPurchase.ReturnData.ReturnRealSumMoney; }
		}
		/// <summary>
		/// The return count is stored as the purchase's order amount through SetOrderAmount, and
		/// its Result is passed back unchanged.
		/// </summary>
		public Result SetReturnCount(MeasureData<IQuantity> Data)
		{
			return m_GoodsPurchase.SetOrderAmount(Data);
		}
	}
}
