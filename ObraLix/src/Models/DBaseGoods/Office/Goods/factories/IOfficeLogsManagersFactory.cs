/*
 * Creates the two goods log managers, good history and sales log. Unlike the inventory list
 * factory, these methods take no dispatcher service. Each takes only the manager interface from
 * VelveTo.Office.Goods.Logs, a record factory for the matching log and a log.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using VelveTo.Office.Goods.Logs;


namespace ObraLix.Models.DBaseGoods.Office.Goods.factories
{
  public interface IOfficeLogsManagersFactory
  {
    IGoodHistoryManager CreateGoodHistoryManager(IGkGoodHistoryManager GkManager, IGoodHistoryRecordFactory Factory, ILog Log);

    ISalesLogManager CreateSalesLogManager(IGkSalesLogManager GkManager, ISalesLogRecordFactory Factory, ILog Log);

  }
}
