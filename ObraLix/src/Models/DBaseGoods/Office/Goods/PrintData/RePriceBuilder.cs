/*
 * Registers five print forms for repricing documents; DocPriceOrder and both ticket forms reuse
 * data classes also registered for move and supply documents, while DocReprice and DocPriceList
 * have their own, and both ticket forms produce the same DocTicketsData.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <remarks/>
    internal class RePriceBuilder : DataBuilder<IRePriceGoodDocument>
    {
        /// <remarks/>
        public RePriceBuilder()
        {
            Add(DocumentPrintForms.DocReprice, delegate(IRePriceGoodDocument Document) { return new DocRePriceData(Document); });
            Add(DocumentPrintForms.DocPriceOrder, delegate(IRePriceGoodDocument Document) { return new DocRePriceOrderData(Document); });
            Add(DocumentPrintForms.DocPriceList, delegate(IRePriceGoodDocument Document) { return new DocRePriceListData(Document); });
            Add(DocumentPrintForms.DocTickets, delegate(IRePriceGoodDocument Document) { return new DocTicketsData(Document); });
            Add(DocumentPrintForms.DocTicketsSmall, delegate(IRePriceGoodDocument Document) { return new DocTicketsData(Document); });
        }
    }
}
