/*
 * Declares how a cards-group row of a document is built from its codes and a document manager.
 */
using Catel.IoC;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;


namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    public interface IDocCardsGroupFactory
    {
        /// <summary>
        /// The row code comes before the document code here, unlike in the two price factories.
        /// </summary>
        IDocCardsGroup CreateItem(
            Id<CMisc> RowId,
            Id<CDocument> DocumentId,
            IGkSalesCardsGroupDocManager GkCardsGroupDocManager);

    }//IDocCardsGroupFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
