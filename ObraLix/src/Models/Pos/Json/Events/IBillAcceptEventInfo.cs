/*
 * Payload for a bill acceptance event. It carries the basket, acceptor, currency and rate
 * attributes, but none of the per-column sums in the sample. Currency and Rate are nullable.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <bill_accept_sum  basket_id="0" bill_accept_id="0" currency="643" rate="1.0">
    <columns>
        <column column_id="1">428.10</column>
    </columns>
    </bill_accept_sum>
    */

    public interface IBillAcceptEventInfo:IJsonEventInfo
    {
        Id<CBasket> Basket { get; }
        Id<CBillAcceptor> BillAcceptorId { get; }
        int? Currency { get; }
        double? Rate { get; }
    }
}
