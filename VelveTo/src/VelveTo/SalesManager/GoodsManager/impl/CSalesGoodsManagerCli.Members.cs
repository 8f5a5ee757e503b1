// Members of CSalesGoodsManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.GoodsManager;

namespace VelveTo.SalesManager.GoodsManager.impl
{
	unsafe partial class CSalesGoodsManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_InUpdateMode = true;
			Module1.SalesGoodsManagerGetAvailableGoods(m_GoodsManager, m_AvailableGoods);
		}

		public virtual unsafe IGkGoods GetGoodsByIndex(uint Index) {
			m_Goods.SetId(new Id<CGoods>(Module1.AvailableGoodsGetGoodsIdByIndex(GetAvailableGoods(), Index)));
			return m_Goods;
		}
	}
}
