/*
 * History manager with no data: for any good, GetItemsCount reports zero and GetItems returns a
 * new empty list whatever offset and count are asked.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.Logs;

namespace ObraLixImpl.Models.DBaseGoods.Manager.factories.stubs
{
	[ExcludeFromCodeCoverage]
	internal class GkGoodHistoryManagerStub : IGkGoodHistoryManager
	{
		public uint GetItemsCount(Id<COfficeGood> GoodId)
		{
			return 0;
		}

		public List<IGkGoodHistoryRecord> GetItems(Id<COfficeGood> GoodId, uint Offset, uint Count)
		{
			return new List<IGkGoodHistoryRecord>();
		}
	}
}
