/*
 * Implements the good-history manager interface with no data behind it: the item count for any
 * good is 0, and any page request returns a new empty list whatever the offset and count.
 */
using System.Collections.Generic;

using CoreCs.BaseTypes;

using VelveTo.Office.Goods.Logs;

using LibCoreCli;

namespace ObraLix.Models.DBaseGoods.Manager.factories.stubs {
	internal class GkGoodHistoryManagerStub : IGkGoodHistoryManager {
		public uint GetItemsCount(Id<COfficeGood> GoodId) {
			return 0;
		}

		public List<IGkGoodHistoryRecord> GetItems(Id<COfficeGood> GoodId, uint Offset, uint Count) {
			return new List<IGkGoodHistoryRecord>();
		}
	}
}
