/*
 * Creates the good-history and sales-log managers on request, building a new manager on every call
 * from the Gk manager and record factory it is given. The class keeps no state, so calls can come
 * in any order and be repeated freely.
 */
using VelveTo.Office.Goods.Logs;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.impl;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.SalesLog.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class OfficeLogsManagersFactory : IOfficeLogsManagersFactory
  {
    /// <summary>
    /// Each call returns a distinct manager; nothing is cached here.
    /// </summary>
    public IGoodHistoryManager CreateGoodHistoryManager(IGkGoodHistoryManager GkManager, IGoodHistoryRecordFactory Factory, ILog Log)
    {
      return new GoodHistoryManager(GkManager, Factory);
    }
    public ISalesLogManager CreateSalesLogManager(IGkSalesLogManager GkManager, ISalesLogRecordFactory Factory, ILog Log)
    {
      return new SalesLogManager(GkManager, Factory);
    }
  }
}
