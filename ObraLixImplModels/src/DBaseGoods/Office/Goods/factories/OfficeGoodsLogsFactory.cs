/*
 * Creates one good-history record factory and one sales-log record factory in its parameterless
 * constructor and returns those same instances from its two getters. Because the fields are
 * readonly and set only once, every caller receives a shared factory and never null.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class OfficeGoodsLogsFactory : IOfficeGoodsLogsFactory
  {
    private readonly IGoodHistoryRecordFactory m_GoodHistoryRecordFactory;
    private readonly ISalesLogRecordFactory m_SalesLogRecordFactory;

    public OfficeGoodsLogsFactory()
    {
      m_GoodHistoryRecordFactory = new GoodHistoryRecordFactory();
      m_SalesLogRecordFactory = new SalesLogRecordFactory();
    }

    public IGoodHistoryRecordFactory GetGoodHistoryRecordFactory()
    {
      return m_GoodHistoryRecordFactory;
    }

    public ISalesLogRecordFactory GetSalesLogRecordFactory()
    {
      return m_SalesLogRecordFactory;
    }
  }
}
