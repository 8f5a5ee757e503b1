/*
 * Declares disposable access to the sales log. It holds a filter string and a nullable time range,
 * each readable as a value and changed through a setter that returns a Result.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2;
using System;
using System.Collections.Generic;

namespace ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog
{
    public interface ISalesLogManager
        : IDisposable
    {
        /// <summary>
        /// Two counts are declared, GetItemsCount and GetTotalItemsCount. GetItems then pages by
        /// Offset and Count.
        /// </summary>
        UInt32 GetItemsCount();
        UInt32 GetTotalItemsCount();
        List<ISalesLogRecord> GetItems( UInt32 Offset, UInt32 Count );

        IValue<String>             Filter    { get; }
        IValue< System.Nullable<DateTime> > FromTime  { get; }
        IValue< System.Nullable<DateTime> > ToTime    { get; }

        Result SetFilter   (String                 Value);
        Result SetFromTime (System.Nullable<DateTime> Value);
        Result SetToTime   (System.Nullable<DateTime> Value);
    }
}
