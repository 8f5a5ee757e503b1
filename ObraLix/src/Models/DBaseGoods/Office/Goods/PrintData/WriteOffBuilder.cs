/*
 * Maps only the DocOut print form to a factory that wraps a write-off document in DocOutData.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <remarks/>
    internal class WriteOffBuilder : DataBuilder<IWriteOffGoodDocument>
    {
        /// <remarks/>
        public WriteOffBuilder()
        {
            Add(DocumentPrintForms.DocOut, delegate(IWriteOffGoodDocument Document) { return new DocOutData(Document); });
        }
    }
}
