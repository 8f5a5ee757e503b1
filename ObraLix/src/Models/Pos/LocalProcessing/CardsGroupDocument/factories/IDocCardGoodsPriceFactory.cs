/*
 * Declares how a department price entry of a cards-group document is built from its three keys and
 * a document manager.
 */
using Catel.IoC;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;


namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    public interface IDocCardGoodsPriceFactory
    {
        /// <summary>
        /// Creates the entry for one department within one document row.
        /// </summary>
        IDocCardGoodsPrice CreateItem(
			Id<CDocument> DocumentId,
			Id<CMisc> RowId,
			Id<CDepartment> DepartmentId,
            IGkSalesCardsGroupDocManager GkCardsGroupDocManager);

    }//IDocCardGoodsPriceFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
