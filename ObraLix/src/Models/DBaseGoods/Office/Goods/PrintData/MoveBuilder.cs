/*
 * Registers five print forms for move documents, each as a delegate that builds that form's
 * print-data object from the document when the form is requested.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;

namespace ObraLix.Models.DBaseGoods.Office.Goods.PrintData
{
    /// <remarks/>
    internal class MoveBuilder : DataBuilder<IMoveGoodDocument>
    {
        /// <remarks/>
        public MoveBuilder()
        {
            Add(DocumentPrintForms.DocMove, delegate(IMoveGoodDocument Document) { return new DocMoveData(Document); });
            Add(DocumentPrintForms.DocPriceOrder, delegate(IMoveGoodDocument Document) { return new DocRePriceOrderData(Document); });
            Add(DocumentPrintForms.DocTickets, delegate(IMoveGoodDocument Document) { return new DocTicketsData(Document); });
            Add(DocumentPrintForms.DocTtn, delegate(IMoveGoodDocument Document) { return new DocTtnData(Document); });
            // Shares DocTicketsData with DocTickets, so the small and regular ticket forms receive
            // identical data.
            Add(DocumentPrintForms.DocTicketsSmall, delegate(IMoveGoodDocument Document) { return new DocTicketsData(Document); });
        }
    }
}
