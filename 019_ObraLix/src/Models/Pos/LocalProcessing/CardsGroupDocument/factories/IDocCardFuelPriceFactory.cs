using Catel.IoC;
using CoreCs.AzsTypes;
using CoreCs.AzsTypes.Struct;
using CoreCs.BaseTypes;
using CoreCs.БизнесЛогика.АЗС.TheChief.Mir.Implementations.Log;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using VelveTo.UiChief.FiscalReg;
using VelveTo.UiChief.FiscalReg.Configurations;


namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    public interface IDocCardFuelPriceFactory
    {
        IDocCardFuelPrice CreateItem(
			Id<CDocument> DocumentId,
			Id<CMisc> RowId,
			Id<CFuelKind> FuelKindId,
            IGkSalesCardsGroupDocManager GkCardsGroupDocManager);

    }//IDocCardFuelPriceFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
