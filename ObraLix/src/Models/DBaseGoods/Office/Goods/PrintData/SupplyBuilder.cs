/*
 * Registers four print forms for supply documents: DocIncome gets its own data class, while
 * DocPriceOrder and both ticket forms reuse classes shared with move and repricing documents, the
 * two ticket forms producing identical DocTicketsData.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <remarks/>
    internal class SupplyBuilder : DataBuilder<ISupplyGoodDocument>
    {
        /// <remarks/>
        public SupplyBuilder()
        {
            Add(DocumentPrintForms.DocIncome, delegate(ISupplyGoodDocument Document) { return new DocIncomeData(Document); });
            Add(DocumentPrintForms.DocPriceOrder, delegate(ISupplyGoodDocument Document) { return new DocRePriceOrderData(Document); });
            Add(DocumentPrintForms.DocTickets, delegate(ISupplyGoodDocument Document) { return new DocTicketsData(Document); });
            Add(DocumentPrintForms.DocTicketsSmall, delegate(ISupplyGoodDocument Document) { return new DocTicketsData(Document); });
        }
    }
}
