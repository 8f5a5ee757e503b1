/*
 * Declares one sales log entry: its time and payment type. For the sold line it gives the article,
 * amount, retail and supply prices, and the minimum and maximum overprice percents as whole
 * numbers.
 */
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;
using System;

namespace ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog
{
    public interface ISalesLogRecord
    {
        DateTime                   TimeStamp            { get; }

        String                     PayType              { get; }

        Id<COfficeGood>            ItemGoodArticle      { get; }
        Int32                      ItemGoodAmount       { get; }
        IPrice                     ItemRetailPrice      { get; }
        IPrice                     ItemSupplyPrice      { get; }
        Int32                      ItemMinOverpricePercent  { get; }
        Int32                      ItemMaxOverpricePercent  { get; }
    }
}
