/*
 * Maps only the DocReturn print form to a factory that wraps a return document in DocReturnData.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <remarks/>
    internal class ReturnBuilder : DataBuilder<IReturnGoodDocument>
    {
        /// <remarks/>
        public ReturnBuilder()
        {
            Add(DocumentPrintForms.DocReturn, delegate(IReturnGoodDocument Document) { return new DocReturnData(Document); });
        }
    }
}
