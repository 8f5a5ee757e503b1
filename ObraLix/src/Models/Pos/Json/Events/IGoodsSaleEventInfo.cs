using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_sale pay_mode="2" pay_sum_accepted="53.0">
        <columns>
            <column column_id="1">53.0</column>
        </columns>
        <goods_state goods_id="1" lottery="" price="20.0">
            <id>1</id>
            <Name>Пиво &quot;Аливария&quot;</Name>
            <Voucher>0</Voucher>
            <Balance>2</Balance>
        </goods_state>
        <goods_state goods_id="5" lottery="advert" price="220.0">
            <id>5</id>
            <Name>Шапка Орелик</Name>
            <Voucher>110028838448</Voucher>
            <Balance>-1</Balance>
        </goods_state>
        <goods_sale>
            <goods id="1" name="Пиво &quot;Аливария&quot;" qty="1" summ="20.0"/>
            <goods id="5" name="Шапка Орелик" qty="1" summ="220.0"/>
        </goods_sale>
        <bank_transaction  transactionId="427704000295"  bank_terminal_id="2" rrn="427704000295" mac="5552AF8F6EE44668" authCode="847009" cardMask="9999****0449"/>
    </goods_sale>
    */
    public interface IGoodsSaleEventInfo : IJsonEventInfo
    {
        Id<CPayMode> PayMode { get; }
        /// <summary>
        /// In the sample, column 1 and pay_sum_accepted both hold 53.0.
        /// </summary>
        double CommonSum { get; }
        /// <summary>
        /// The card number arrives masked, from the cardMask attribute of bank_transaction.
        /// </summary>
        string CardNumber { get; }
        string AdditionalInfo { get; }
        /// <summary>
        /// There is one entry per goods line, each with qty and summ.
        /// </summary>
        List<IGoodSaleSubEventInfo> Goods { get; }
    }
}
