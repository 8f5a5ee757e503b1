/*
 * Payload for a basket closing event: the basket id and the comment, both attributes in the sample
 * below.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <basket_closing basket_id="1" comment=""/>
    */

    public interface IBasketClosingEventInfo : IJsonEventInfo
    {
        Id<CBasket> Basket { get; }
        string Comment { get; }
    }
}
