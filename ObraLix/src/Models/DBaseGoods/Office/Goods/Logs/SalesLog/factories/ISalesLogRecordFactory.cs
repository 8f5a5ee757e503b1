/*
 * Declares how one IGkSalesLogRecord, read with its IGkSalesLogManager, becomes an
 * ISalesLogRecord.
 */
using VelveTo.Office.Goods.Logs;

namespace ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories
{
    public interface ISalesLogRecordFactory
    {
        ISalesLogRecord Create(IGkSalesLogRecord GkRecord, IGkSalesLogManager GkManager);
    }
}
