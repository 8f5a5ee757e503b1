/*
 * Turns the raw data of a goods sale sub-event into a read-only snapshot with typed goods and
 * department Ids, the return number and the amounts. Every value is copied once in the
 * constructor, and a null data object fails at the first property read.
 */
using System;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class GoodSaleSubEventInfo : IGoodSaleSubEventInfo
    {
        public GoodSaleSubEventInfo(IGoodSaleSubEventData GoodSaleSubEventData)
        {
            // An absent Id becomes Id 0. Narrowing through ulong to uint keeps only the low 32
            // bits in an unchecked context, so 4294967297 becomes 1. ReturnNumber and the amounts
            // are copied with nulls kept.
            GoodId    = new Id<CGoods>       ((uint)(ulong)(GoodSaleSubEventData.GoodId     .GetValueOrDefault(0)));
            SectionId = new Id<CDepartment>  ((uint)(ulong)(GoodSaleSubEventData.SectionId  .GetValueOrDefault(0)));
            ReturnNumber = GoodSaleSubEventData.ReturnNumber;
            Number       = GoodSaleSubEventData.Number;
            CommonSum    = GoodSaleSubEventData.CommonSum;
            Bprice       = GoodSaleSubEventData.Bprice;
            Count        = GoodSaleSubEventData.Count;
        }
        public Id<CGoods> GoodId
        {
            get; private set;
        }

        public Id<CDepartment> SectionId
        {
            get; private set;
        }

        public Nullable<Double> Number
        {
            get; private set;
        }

        public Nullable<Double> CommonSum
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

        public Nullable<Double> ReturnNumber
        {
            get; private set;
        }
    }
}
