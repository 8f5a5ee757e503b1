using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_decommission  server_document_id="49" act_number="00010" act_date="2016-05-20" detail="">
        <goods_act_info>
            <server_document_id>49</server_document_id>
            <act_number>00010</act_number>
            <act_date>2016-05-20</act_date>
            <detail/>
        </goods_act_info>
        <goods_state goods_id="2" lottery="advert" price="9.0">
            <id>2</id>
            <Name>Спички</Name>
            <Voucher>0</Voucher>
            <Balance>-6</Balance>
        </goods_state>
        <goods_state goods_id="1" lottery="" price="20.0">
            <id>1</id>
            <Name>Пиво &quot;Аливария&quot;</Name>
            <Voucher>0</Voucher>
            <Balance>6</Balance>
        </goods_state>
        <decommissioned_goods>
        <goods id="1" name="Пиво &quot;Аливария&quot;" qty="1" balance="5"/>
        <goods id="2" name="Спички" qty="-1" balance="-5"/>
        </decommissioned_goods>
    </goods_decommission>
    */
    public interface IGoodsDecommissionEventInfo : IJsonEventInfo
    {
        Id<CDocument> ServerDocumentId { get; }
        /// <summary>
        /// ActNumber is a string so leading zeros such as 00010 survive.
        /// </summary>
        string ActNumber { get; }
        string ActDate { get; }
        string Detail { get; }
        /// <summary>
        /// Entries come from decommissioned_goods. Qty can be negative, as -1 for one item in the
        /// sample.
        /// </summary>
        List<IGoodIncomeOutcomeSubEventInfo> DecommissionedGoods { get; }
    }
}
