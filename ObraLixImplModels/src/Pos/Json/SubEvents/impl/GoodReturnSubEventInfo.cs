/*
 * Turns the raw data of a goods return sub-event into a read-only snapshot with typed goods and
 * department Ids, the document number and the amounts. Every value is copied once in the
 * constructor, and a null data object fails at the first property read.
 */
using System;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class GoodReturnSubEventInfo : IGoodReturnSubEventInfo
    {
        public GoodReturnSubEventInfo(IGoodReturnSubEventData GoodReturnSubEventData)
        {
            // An absent Id gives Id 0. Narrowing through ulong to uint keeps only the low 32 bits
            // when unchecked, for example 4294967297 becomes 1. The remaining values keep null
            // when absent.
            GoodId         = new Id<CGoods>        ((uint)(ulong)(GoodReturnSubEventData.GoodId     .GetValueOrDefault(0)));
            SectionId      = new Id<CDepartment>   ((uint)(ulong)(GoodReturnSubEventData.SectionId  .GetValueOrDefault(0)));
            DocumentNumber = GoodReturnSubEventData.DocumentNumber;
            Number         = GoodReturnSubEventData.Number;
            CommonSum      = GoodReturnSubEventData.CommonSum;
            Bprice         = GoodReturnSubEventData.Bprice;
            Count          = GoodReturnSubEventData.Count;
        }
        public Id<CGoods> GoodId
        {
            get; private set;
        }

        public Id<CDepartment> SectionId
        {
            get; private set;
        }

        /// <summary>
        /// Unlike the amounts, which are nullable Double, the document number is a nullable Int32.
        /// </summary>
        public Nullable<Int32> DocumentNumber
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
    }
}
