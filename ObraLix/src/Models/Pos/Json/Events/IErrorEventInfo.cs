/*
 * Payload for an error event: a numeric code, which can be negative as in the sample, and the
 * message text. The sample's param element has no matching property.
 */
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <error  code="-16000" text="File not found !">
        <param name="value">1467636966_5843f580d66d4ec.xml</param>
    </error>
    */

    public interface IErrorEventInfo : IJsonEventInfo
    {
        int Code { get; }
        string Text { get; }
    }
}
