/*
 * Builds the print model for a goods move document: number, creation date, destination id, comment
 * and one MoveItemData row per item, serialized to JSON by ToJson. Rows carry the same four keys
 * as the supply rows (article, amount, sum_r, sum_b). MoveItemData therefore also has a
 * constructor that takes a supply item and reads the same fields. The document constructor itself
 * only uses the move-item overload.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Json;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    [DataContract]
    class DocMoveData : IJsonProvider
    {
        public DocMoveData(IMoveGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            Date = Document.DocumentCreatingTime.GetVal().ToShortDateString();
            // Destination is emitted under to_id, the counterpart of from_id in the supply print
            // data.
            To = Document.Destination.GetVal().GetValue();
            Comment = Document.OfficeComment.Value;

            Table = new List<MoveItemData>();
            foreach (IMoveGoodDocumentItem Item in Document.Items)
            {
                Table.Add(new MoveItemData(Item));
            }
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "to_id")]
        public int To { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "table")]
        public IList<MoveItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }

    [DataContract]
    class MoveItemData
    {
        /// <summary>
        /// Lets a supply item be rendered as a move row; both constructors fill identical
        /// properties from identically named members.
        /// </summary>
        public MoveItemData(ISupplyGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            Amount = Item.Amount.GetVal();
            RetailSum = Item.RetailSum.GetVal();
            SupplySum = Item.SupplySum.GetVal();
        }

        public MoveItemData(IMoveGoodDocumentItem Item)
        {
            Article = Item.GoodArticle.Value.Value;
            Amount = Item.Amount.GetVal();
            RetailSum = Item.RetailSum.GetVal();
            SupplySum = Item.SupplySum.GetVal();
        }

        [DataMember(Name = "article")]
        public int Article { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }

        [DataMember(Name = "sum_r")]
        public double RetailSum { get; set; }

        [DataMember(Name = "sum_b")]
        public double SupplySum { get; set; }
    }
}
