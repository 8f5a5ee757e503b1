/*
 * Declares how one IGkGoodHistoryRecord, read with its IGkGoodHistoryManager, becomes an
 * IGoodHistoryRecord.
 */
using VelveTo.Office.Goods.Logs;

namespace ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.factories
{
    public interface IGoodHistoryRecordFactory
    {
        IGoodHistoryRecord Create(IGkGoodHistoryRecord GkRecord, IGkGoodHistoryManager GkManager);
    }
}
