/*
 * Turns the raw data of a goods state sub-event into a read-only snapshot with typed goods and
 * department Ids, a lock flag, the price and the count. Everything is taken once in the
 * constructor.
 */
using System;

using Catel;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class GoodStateSubEventInfo : IGoodStateSubEventInfo
    {
        public GoodStateSubEventInfo(IGoodStateSubEventData GoodState)
        {
            // Catel's check throws on a null data object before any property is set.
            Argument.IsNotNull("GoodState", GoodState);
            GoodId    = new Id<CGoods>       ((uint)(ulong)(GoodState.GoodId     .GetValueOrDefault(0)));
            SectionId = new Id<CDepartment>  ((uint)(ulong)(GoodState.SectionId  .GetValueOrDefault(0)));
            // Lock becomes true for any non-zero value, such as 2, and false when the value is
            // zero or absent.
            Lock      = (GoodState.Lock.GetValueOrDefault(0) != 0);
            Bprice = GoodState.Bprice;
            Count  = GoodState.Count;
        }
        public Id<CGoods> GoodId
        {
            get; private set;
        }

        public Id<CDepartment> SectionId
        {
            get; private set;
        }

        public Boolean Lock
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
