/*
 * Maps the single DocInvent print form to a factory that wraps an inventory document in
 * DocInventData; no other form is registered here.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <remarks/>
    internal class InventoryBuilder : DataBuilder<IInventoryGoodDocument>
    {
        /// <remarks/>
        public InventoryBuilder()
        {
            Add(DocumentPrintForms.DocInvent, delegate(IInventoryGoodDocument Document) { return new DocInventData(Document); });
        }
    }
}
