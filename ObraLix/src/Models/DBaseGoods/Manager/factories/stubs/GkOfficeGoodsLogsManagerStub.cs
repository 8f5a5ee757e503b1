/*
 * Supplies sales-log and good-history managers that hold no data, creating a new
 * GkGoodHistoryManagerStub or GkSalesLogManagerStub on every call instead of keeping one.
 */
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.Logs;

namespace ObraLix.Models.DBaseGoods.Manager.factories.stubs {
	internal class GkOfficeGoodsLogsManagerStub : IGkOfficeGoodsLogsManager {
		public IGkGoodHistoryManager GetGoodHistoryManager() {
			return new GkGoodHistoryManagerStub();
		}

		public IGkSalesLogManager GetSalesLogManager() {
			return new GkSalesLogManagerStub();
		}
	}
}
