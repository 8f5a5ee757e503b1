/*
 * Turns an inventory document into a JSON-serializable print object: header number, creation date
 * and comment, plus one row per counted item. Each InventItemData row pairs the recorded quantity
 * (OldAmount, emitted as amount) with the counted one (NewAmount, emitted as fact) and the retail
 * price, so a print template can show both side by side. All values are read in the constructor,
 * and ToJson only serializes what was captured.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Json;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    [DataContract]
    class DocInventData : IJsonProvider
    {
        public DocInventData(IInventoryGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            // Unlike the supply print data, the date comes from CreationTime and no counterparty
            // id is emitted.
            Date = Document.CreationTime.GetVal().ToShortDateString();
            Comment = Document.OfficeComment.Value;

            Table = new List<InventItemData>();
            foreach (IInventoryGoodDocumentItem Item in Document.Items)
            {
                Table.Add(new InventItemData(Item));
            }
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "table")]
        public IList<InventItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    class InventItemData
    {
        public InventItemData(IInventoryGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            Amount = Item.OldAmount.GetVal();
            Fact = Item.NewAmount.GetVal();
            RetailPrice = Item.RetailPrice.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }

        [DataMember(Name = "fact")]
        public double Fact { get; set; }

        [DataMember(Name = "price_r")]
        public double RetailPrice { get; set; }
    }
}
