/*
 * Payload for a basket creation event: the basket id and the comment, both attributes in the
 * sample below.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <basket_creation basket_id="0" comment=""/>
    */

    public interface IBasketCreationEventInfo : IJsonEventInfo
    {
        Id<CBasket> Basket { get; }
        string Comment { get; }
    }
}
