using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_move  goods_move_node_id="1" server_document_id="42" invoice_number="4200" invoic_date="2016-01-21" detail="">
    <goods_invoice_info>
        <goods_move_node_id>1</goods_move_node_id>
        <server_document_id>42</server_document_id>
        <invoice_number>4200</invoice_number>
        <invoic_date>2016-01-21</invoic_date>
        <detail></detail>
    </goods_invoice_info>
    <goods_state goods_id="1" lottery="" price="1.0">
        <id>1</id>
        <Name>Пиво &quot;Аливария&quot;</Name>
        <Voucher>0</Voucher>
        <Balance>-2</Balance>
    </goods_state>
    <goods_state goods_id="3" lottery="" price="15.0">
        <id>3</id>
        <Name>Сладости</Name>
        <Voucher>0</Voucher>
        <Balance>-1</Balance>
    </goods_state>
    <moved_goods>
        <goods id="1" name="Пиво &quot;Аливария&quot;" qty="2" balance="0" />
        <goods id="3" name="Сладости" qty="1" balance="0" />
    </moved_goods>
    </goods_move>
    */
    public interface IGoodsTransferEventInfo : IJsonEventInfo
    {
        /// <summary>
        /// Comes from goods_move_node_id, which is 1 in the sample.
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
        /// Entries come from moved_goods, one per goods element with qty and balance.
        /// </summary>
        List<IGoodIncomeOutcomeSubEventInfo> TransferredGoods { get; }
    }
}
