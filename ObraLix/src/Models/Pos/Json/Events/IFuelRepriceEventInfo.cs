using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <fuel_reprice  atTime="2016-12-19 10:58" gk_op_order_date="2014-12-19" gk_op_order_number="123">
        <fuel_price_list>
            <fuel_price id="1" price="20.100" />
            <fuel_price id="2" price="17.006" />
            <fuel_price id="3" price="20.070" />
            <fuel_price id="9" price="4.100" />
        <fuel_price_list>
    </fuel_reprice>
    */
    public interface IFuelRepriceEventInfo:IJsonEventInfo
    {
        string OrderNumber { get; }
        string OrderDate { get; }
        /// <summary>
        /// AtTime and OrderDate are strings and are left unparsed.
        /// </summary>
        string AtTime { get; }
        /// <summary>
        /// There is one entry per fuel_price, each carrying only an id and a price.
        /// </summary>
        List<IFuelPriceStateSubEventInfo> FuelPrices { get; }
    }
}
