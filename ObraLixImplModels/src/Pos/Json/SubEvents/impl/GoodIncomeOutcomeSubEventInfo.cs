/*
 * Turns the raw data of a goods income or outcome sub-event into a read-only snapshot with typed
 * goods and department Ids. Every value is copied once in the constructor, and a null data object
 * fails at the first property read.
 */
using System;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class GoodIncomeOutcomeSubEventInfo : IGoodIncomeOutcomeSubEventInfo
    {
        public GoodIncomeOutcomeSubEventInfo(IGoodIncomeOutcomeSubEventData GoodIncomeOutcomeSubEventData)
        {
            // An absent Id becomes Id 0. The value is narrowed through ulong to uint, so in an
            // unchecked context only the low 32 bits are kept: 4294967297 becomes 1. The nullable
            // amounts are copied as they are, so missing ones stay null.
            GoodId           = new Id<CGoods>((uint)(ulong)(GoodIncomeOutcomeSubEventData.GoodId     .GetValueOrDefault(0)));
            SectionId        = new Id<CDepartment>  ((uint)(ulong)(GoodIncomeOutcomeSubEventData.SectionId  .GetValueOrDefault(0)));
            Number = GoodIncomeOutcomeSubEventData.Number;
            PurchasePriceSum = GoodIncomeOutcomeSubEventData.PurchasePriceSum;
            Bprice = GoodIncomeOutcomeSubEventData.Bprice;
            Count  = GoodIncomeOutcomeSubEventData.Count;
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
