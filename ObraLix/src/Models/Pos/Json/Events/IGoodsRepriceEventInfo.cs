using System.Collections.Generic;
using System.Xml.Serialization;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
    /*
    <goods_reprice  server_document_id="36" invoice_number="avn-02" invoic_date="2016-03-04" detail="">
        <goods_reprice_info>
            <server_document_id>36</server_document_id>
            <invoice_number>avn-02</invoice_number>
            <invoic_date>2016-03-04</invoic_date>
            <detail/>
        </goods_reprice_info>
        <goods goods_id="1" old_price="20.0" new_price="1.0" barcode="1000000001">с учетом хеша</goods>
        <goods goods_id="3" old_price="11.0" new_price="15.0" barcode="1000000003">с учетом хеша</goods>
    </goods_reprice>
     */
    public interface IGoodsRepriceEventInfo : IJsonEventInfo
    {
        Id<CDocument> ServerDocumentId { get; }
        string InvoiceNumber { get; }
        /// <summary>
        /// InvoiceDate is a string and is left unparsed.
        /// </summary>
        string InvoiceDate { get; }
        string Detail { get; }
        /// <summary>
        /// There is one entry per goods element. In the sample, goods 1 goes from old_price 20.0 to
        /// new_price 1.0.
        /// </summary>
        List<IGoodRepriceSubEventInfo> Goods { get; }
    }
}
