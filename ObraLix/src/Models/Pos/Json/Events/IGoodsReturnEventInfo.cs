using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_delivery  pay_mode="1">
        <columns>
            <column column_id="1">22.0</column>
        </columns>
        <goods_state goods_id="1" lottery="" price="20.0">
            <id>1</id>
            <Name>Пиво &quot;Аливария&quot;</Name>
            <Voucher>0</Voucher>
            <Balance>-2</Balance>
        </goods_state>
        <goods_state goods_id="9" lottery="advert" price="2.0">
            <id>9</id>
            <Name>++++++RFID</Name>
            <Voucher>110022550141</Voucher>
            <Balance>-1</Balance>
        </goods_state>
        <goods_delivery>
            <goods id="1" name="Пиво &quot;Аливария&quot;" qty="1" summ="20.0"/>
            <goods id="9" name="++++++RFID" qty="1" summ="2.0"/>
        </goods_delivery>
    </goods_delivery>
    */

    public interface IGoodsReturnEventInfo : IJsonEventInfo
    {
        Id<CPayMode> PayMode { get; }
        /// <summary>
        /// In the sample, column 1 holds 22.0, the sum of the two goods lines, 20.0 + 2.0.
        /// </summary>
        double CommonSum { get; }
        string CardNumber { get; }
        string AdditionalInfo { get; }
        /// <summary>
        /// There is one entry per goods line, each with qty and summ.
        /// </summary>
        List<IGoodReturnSubEventInfo> Goods { get; }
    }
}
