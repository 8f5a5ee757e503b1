using Catel.IoC;
using CoreCs.AzsTypes;
using CoreCs.BaseTypes;
using CoreCs.БизнесЛогика.АЗС.TheChief.Mir.Implementations.Log;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using VelveTo.UiChief.FiscalReg;
using VelveTo.UiChief.FiscalReg.Configurations;


namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    public interface IDocCardGoodsPriceFactory
    {
        IDocCardGoodsPrice CreateItem(
			Id<CDocument> DocumentId,
			Id<CMisc> RowId,
			Id<CDepartment> DepartmentId,
            IGkSalesCardsGroupDocManager GkCardsGroupDocManager);

    }//IDocCardGoodsPriceFactory
}//ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories
