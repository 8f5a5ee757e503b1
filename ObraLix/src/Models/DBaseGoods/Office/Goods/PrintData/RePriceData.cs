/*
 * Flattens a repricing document into data-contract objects whose DataMember names become the JSON
 * keys: a header with number, comment, date and total, plus a table with one row per document
 * item, in the order Document.Items yields them. ToJson hands the whole tree to JsonConverter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObraLix.Json;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    [DataContract]
    internal class DocRePriceData : IJsonProvider
    {
        public DocRePriceData(IRePriceGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            Comment = Document.OfficeComment.Value;
            // ToShortDateString formats with the current thread culture, so the same date can
            // print as different text on differently configured machines.
            Date = Document.OrderDate.GetVal().ToShortDateString();
            TotalReprice = Document.TotalRepriceSum.GetVal();
            // The list is created even when Items is empty, so Table is never null after
            // construction.
            Table = new List<RePriceItemData>();
            foreach (IRePriceGoodDocumentItem item in Document.Items)
                Table.Add(new RePriceItemData(item));
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "table")]
        public IList<RePriceItemData> Table { get; set; }

        [DataMember(Name = "total_reprice")]
        public double TotalReprice { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    internal class RePriceItemData
    {
        public RePriceItemData(IRePriceGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            NewPrice = Item.NewRetailPrice.GetVal();
            OldPrice = Item.RetailPrice.GetVal();
            BasePrice = Item.SupplyPrice.GetVal();
            // Prices and amount are read once when the row is built; later changes to the item do
            // not reach this row.
            Amount = Item.Amount.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "price_new")]
        public double NewPrice { get; set; }

        [DataMember(Name = "price_old")]
        public double OldPrice { get; set; }

        [DataMember(Name = "base_price")]
        public double BasePrice { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }
    }
}
