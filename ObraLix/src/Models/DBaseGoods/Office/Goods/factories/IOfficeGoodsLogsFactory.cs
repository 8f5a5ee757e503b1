/*
 * Hands out the record factories for the two goods logs, good history and sales log, from one
 * place.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.factories {
  public interface IOfficeGoodsLogsFactory {
    Logs.GoodHistory.factories.IGoodHistoryRecordFactory GetGoodHistoryRecordFactory();
    Logs.SalesLog.factories.ISalesLogRecordFactory GetSalesLogRecordFactory();
  }
}
