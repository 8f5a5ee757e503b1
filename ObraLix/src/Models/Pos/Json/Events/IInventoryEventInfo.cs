using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_inventory number="123" date="2016-05-18" detail="">
        <inventory_goods_info>
            <number>123</number>
            <date>2016-05-18</date>
            <detail></detail>
        </inventory_goods_info>
        <goods_state goods_id="1" lottery="" price="20.0">
            <id>1</id>
            <Name>Пиво &quot;Аливария&quot;</Name>
            <Voucher>0</Voucher>
            <Balance>8</Balance>
        </goods_state>
        <goods_state goods_id="3" lottery="" price="15.0">
            <id>3</id>
            <Name>Сладости</Name>
            <Voucher>0</Voucher>
            <Balance>7</Balance>
        </goods_state>
        <inventoried_goods>
            <goods id="1" name="Пиво &quot;Аливария&quot;" qty="-1" balance="8"/>
            <goods id="3" name="Сладости" qty="4" balance="7"/>
        </inventoried_goods>
    </goods_inventory>
    */

    public interface IInventoryEventInfo : IJsonEventInfo
    {
        string InventoryActNumber { get; }
        /// <summary>
        /// The act number and date are strings and are left unparsed.
        /// </summary>
        string InventoryActDate { get; }
        string Detail { get; }
        /// <summary>
        /// Qty can be negative, as -1 in the sample. Balance is the stock after inventory, 8 for
        /// that item.
        /// </summary>
        List<IGoodInventorySubEventInfo> Goods { get; }
    }
}
