using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_income goods_move_node_id="0" server_document_id="36" invoice_number="avn-01" invoic_date="2016-03-04" detail="">
        <income_goods_info>
            <goods_move_node_id>0</goods_move_node_id >
            <server_document_id>36</server_document_id>
            <invoice_number>avn-01</invoice_number>
            <invoic_date>2016-04-11</invoic_date>
            <detail/>
        </income_goods_info>
        <goods_state goods_id="3" lottery="" price="11.0">
            <id>3</id>
            <Name>Сладости</Name>
            <Voucher>0</Voucher>
            <Balance>3</Balance>
        </goods_state>
        <goods_state goods_id="1" lottery="" price="20.0">
            <id>1</id>
            <Name>Пиво &quot;Аливария&quot;</Name>
            <Voucher>0</Voucher>
            <Balance>1</Balance>
        </goods_state>
        <income_goods>
            <goods id="1" name="Пиво &quot;Аливария&quot;" qty="1" balance="1" />
            <goods id="3" name="Сладости" qty="5" balance="3" />
        </income_goods>
    </goods_income>
    */
    public interface IGoodsIncomeEventInfo : IJsonEventInfo
    {
        /// <summary>
        /// Comes from goods_move_node_id, which is 0 in the sample.
        /// </summary>
        int GoodsMovementNodeId { get; }
        Id<CDocument> ServerDocumentId { get; }
        string InvoiceNumber { get; }
        /// <summary>
        /// InvoiceDate is a string and is left unparsed.
        /// </summary>
        string InvoiceDate { get; }
        string Detail { get; }
        /// <summary>
        /// Entries come from income_goods, one per goods element with qty and balance.
        /// </summary>
        List<IGoodIncomeOutcomeSubEventInfo> IncomeGoods { get; }
    }
}
