using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <confirmation  code="13" answer="2">
        <param name="value">Отправить на торговую точку
    выборочные цены ?</param>
    </confirmation>
    */

    public interface IConfirmationEventInfo : IJsonEventInfo
    {
        int Code { get; }
        int Answer { get; }
        /// <summary>
        /// Text comes from the value param and may span several lines, as in the sample.
        /// </summary>
        string Text { get; }
    }
}
