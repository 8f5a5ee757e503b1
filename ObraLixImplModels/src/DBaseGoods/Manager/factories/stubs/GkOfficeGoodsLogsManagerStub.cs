/*
 * Logs manager whose two accessors each return a new history or sales log manager holding no
 * records, so every call yields a fresh empty instance.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.Logs;

namespace ObraLixImpl.Models.DBaseGoods.Manager.factories.stubs
{
	[ExcludeFromCodeCoverage]
	internal class GkOfficeGoodsLogsManagerStub : IGkOfficeGoodsLogsManager
	{
		public IGkGoodHistoryManager GetGoodHistoryManager()
		{
			return new GkGoodHistoryManagerStub();
		}

		public IGkSalesLogManager GetSalesLogManager()
		{
			return new GkSalesLogManagerStub();
		}
	}
}
