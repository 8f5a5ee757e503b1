using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <fuel_price_correction sc_Comment="Изменение цен на топливо." sc_OrderDate="19.12.2014" sc_OrderNumber="123">
        <fuel_price_list>
            <fuel_price id="1" price="20.100" date="19.12.2016" time="10:58" order_date="2014-12-19"
                      order_number="123" comment="Изменение цен на топливо."/>
            <fuel_price id="2" price="17.006" date="19.12.2016" time="10:58" order_date="2014-12-19"
                      order_number="123" comment="Изменение цен на топливо."/>
            <fuel_price id="3" price="20.070" date="19.12.2016" time="10:58" order_date="2014-12-19"
                      order_number="123" comment="Изменение цен на топливо."/>
            <fuel_price id="9" price="4.100" date="19.12.2016" time="10:58" order_date="2014-12-19"
                      order_number="123" comment="Изменение цен на топливо."/>
        </fuel_price_list>
    </fuel_price_correction>
    */
    public interface IFuelPriceCorrectionEventInfo : IJsonEventInfo
    {
        /// <summary>
        /// Comment, OrderNumber and OrderDate come from the root's sc_ attributes.
        /// </summary>
        string Comment { get; }
        string OrderNumber { get; }
        /// <summary>
        /// OrderDate is a string and is kept in the source format without parsing.
        /// </summary>
        string OrderDate { get; }
        /// <summary>
        /// There is one entry per fuel_price; the sample has four, with ids 1, 2, 3 and 9.
        /// </summary>
        List<IFuelPriceStateSubEventInfo> NewFuelPrice { get; }
    }
}
