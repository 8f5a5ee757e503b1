/*
 * Turns the raw data of a goods repricing sub-event into a read-only snapshot holding typed goods
 * and department Ids plus the old price, new price and count, all copied once in the constructor.
 */
using System;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class GoodRepriceSubEventInfo : IGoodRepriceSubEventInfo
    {
        public GoodRepriceSubEventInfo(IGoodRepriceSubEventData GoodRepriceSubEventData)
        {
            // An absent Id becomes 0, and the ulong-to-uint narrowing keeps only the low 32 bits
            // when unchecked. The prices and count are copied unchanged, nulls included.
            GoodId    = new Id<CGoods>         ((uint)(ulong)(GoodRepriceSubEventData.GoodId     .GetValueOrDefault(0)));
            SectionId = new Id<CDepartment>    ((uint)(ulong)(GoodRepriceSubEventData.SectionId  .GetValueOrDefault(0)));
            OldPrice = GoodRepriceSubEventData.OldPrice;
            NewPrice = GoodRepriceSubEventData.NewPrice;
            Count    = GoodRepriceSubEventData.Count;
        }
        public Id<CGoods> GoodId
        {
            get; private set;
        }

        public Id<CDepartment> SectionId
        {
            get; private set;
        }

        public Nullable<Double> OldPrice
        {
            get; private set;
        }

        public Nullable<Double> NewPrice
        {
            get; private set;
        }

        public Nullable<Double> Count
        {
            get; private set;
        }
    }
}
