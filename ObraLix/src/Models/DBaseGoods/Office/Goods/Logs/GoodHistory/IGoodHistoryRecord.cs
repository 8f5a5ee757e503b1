/*
 * Declares one history event of a good: its time, its name, and the AmountBefore, AmountMargin and
 * AmountAfter values. Each of these amounts is a nullable integer, so it may be absent. The record
 * also carries retail and supply prices.
 */
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using System;

namespace ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory
{
    public interface IGoodHistoryRecord
    {
        DateTime               TimeStamp       { get; }
        String                 EventName       { get; }
        IValue<System.Nullable<Int32>> AmountBefore    { get; }
        IValue<System.Nullable<Int32>> AmountMargin    { get; }
        IValue<System.Nullable<Int32>> AmountAfter     { get; }
        IPrice                 RetailPrice     { get; }
        IPrice                 SupplyPrice     { get; }
    }
}
