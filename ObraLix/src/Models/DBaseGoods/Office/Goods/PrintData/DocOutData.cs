/*
 * Produces the JSON print model for a write-off document: number, creation date, comment and a
 * table holding one OutItemData row per item, in the order Document.Items yields them. Unlike the
 * supply and move models, it has no counterparty id. Everything is read in the constructor, and
 * ToJson serializes the captured values through JsonConverter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Json;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    [DataContract]
    class DocOutData : IJsonProvider
    {
        public DocOutData(IWriteOffGoodDocument Document)
        {
            Num = Document.OfficeNumber.Value;
            Date = Document.CreationTime.GetVal().ToShortDateString();
            Comment = Document.OfficeComment.Value;

            Table = new List<OutItemData>();
            foreach (IWriteOffGoodDocumentItem Item in Document.Items)
            {
                Table.Add(new OutItemData(Item));
            }
        }

        [DataMember(Name = "doc_num")]
        public string Num { get; set; }

        [DataMember(Name = "doc_date")]
        public string Date { get; set; }

        [DataMember(Name = "detail")]
        public string Comment { get; set; }

        [DataMember(Name = "table")]
        public IList<OutItemData> Table { get; set; }

        public string ToJson()
        {
            return JsonConverter.Serialize(this);
        }
    }
}
