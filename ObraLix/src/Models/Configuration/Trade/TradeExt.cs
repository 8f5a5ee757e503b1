/*
 * Tells whether a trade reference is the shared NullTrade.Instance placeholder object.
 */
using System;
using System.Xml.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.Trade
{
    public static class TradeExt
    {
        public static bool IsNullTrade(ObraLix.Models.Configuration.Trade.ITrade Trade)
        {
            // Compares identity only, so any other trade object, even one holding equal values,
            // returns false.
            return Object.ReferenceEquals(Trade, NullTrade.Instance);
        }
    }
}
