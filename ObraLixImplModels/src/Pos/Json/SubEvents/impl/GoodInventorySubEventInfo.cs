/*
 * Turns the raw data of a goods inventory sub-event into a read-only snapshot with typed goods and
 * department Ids. Every value is copied once in the constructor, and a null data object fails at
 * the first property read.
 */
using System;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class GoodInventorySubEventInfo : IGoodInventorySubEventInfo
    {
        public GoodInventorySubEventInfo(IGoodInventorySubEventData GoodInventorySubEventData)
        {
            // An absent Id gives Id 0. Narrowing through ulong to uint keeps only the low 32 bits
            // in an unchecked context, so 4294967297 becomes 1. Difference and the other amounts
            // stay null when absent.
            GoodId    = new Id<CGoods>         ((uint)(ulong)(GoodInventorySubEventData.GoodId     .GetValueOrDefault(0)));
            SectionId = new Id<CDepartment>    ((uint)(ulong)(GoodInventorySubEventData.SectionId  .GetValueOrDefault(0)));
            Difference       = GoodInventorySubEventData.Difference;
            PurchasePriceSum = GoodInventorySubEventData.PurchasePriceSum;
            Bprice           = GoodInventorySubEventData.Bprice;
            Count            = GoodInventorySubEventData.Count;
        }
        public Id<CGoods> GoodId
        {
            get; private set;
        }

        public Id<CDepartment> SectionId
        {
            get; private set;
        }

        public Nullable<Double> Difference
        {
            get; private set;
        }

        public Nullable<Double> PurchasePriceSum
        {
            get; private set;
        }

        public Nullable<Double> Bprice
        {
            get; private set;
        }

        public Nullable<Double> Count
        {
            get; private set;
        }
    }
}
