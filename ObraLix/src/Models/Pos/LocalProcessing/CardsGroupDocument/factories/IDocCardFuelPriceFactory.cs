/*
 * Declares how a fuel price entry of a cards-group document is built from its three keys and a
 * document manager.
 */
using Catel.IoC;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;


namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    public interface IDocCardFuelPriceFactory
    {
        /// <summary>
        /// Creates the entry for one fuel kind within one document row.
        /// </summary>
        IDocCardFuelPrice CreateItem(
			Id<CDocument> DocumentId,
			Id<CMisc> RowId,
			Id<CFuelKind> FuelKindId,
            IGkSalesCardsGroupDocManager GkCardsGroupDocManager);

    }//IDocCardFuelPriceFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
