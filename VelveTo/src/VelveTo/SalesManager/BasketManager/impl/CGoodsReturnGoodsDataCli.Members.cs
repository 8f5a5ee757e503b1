// Members of CGoodsReturnGoodsDataCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CGoodsReturnGoodsDataCli
	{
		public virtual unsafe Id<CDepartment> GetGoodsDepartmentId() {
			return new Id<CDepartment>(Module1.SalesBasketGoodsReturnGoodsGetGoodsDepartmentId(m_SaleBasket, m_Index));
		}

		public virtual unsafe string GetGoodsDepartmentName() {
			return new string(Module1.SalesBasketGoodsReturnGoodsGetGoodsDepartmentName(m_SaleBasket, m_Index));
		}

		public virtual unsafe Id<CGoods> GetGoodsId() {
			return new Id<CGoods>(Module1.SalesBasketGoodsReturnGoodsGetGoodsId(m_SaleBasket, m_Index));
		}

		public virtual unsafe string GetGoodsName() {
			return new string(Module1.SalesBasketGoodsReturnGoodsGetGoodsName(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result GetGoodsPrevReturned(IUpdatableValue<MeasureData<IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.SalesBasketGoodsReturnGoodsGetGoodsPrevReturned(m_SaleBasket, m_Index), Value);
		}

		public virtual unsafe System.Collections.Generic.IList<MeasureData<IPrice>> GetGoodsSalePricesList() {
			var list = new System.Collections.Generic.List<MeasureData<IPrice>>();
			uint count = Module1.SalesBasketGoodsReturnGoodsGetSalePricesCount(m_SaleBasket, m_Index);
			for (uint i = 0; i < count; i++)
				list.Add(CMoneyConverter.aqyh(Module1.SalesBasketGoodsReturnGoodsGetSalePrice(m_SaleBasket, m_Index, i)));
			return list;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsGoodsService() {
			return Module1.SalesBasketGoodsReturnGoodsIsGoodsService(m_SaleBasket, m_Index);
		}
	}
}
