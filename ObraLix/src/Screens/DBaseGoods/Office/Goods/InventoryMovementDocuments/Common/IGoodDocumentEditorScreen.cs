using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentEditorScreen<TDocument, TItem> : LibCsServices.ScreenNavigation.IScreen
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
        IGoodDocumentManager<TDocument, TItem> GoodDocumentManager { get; }

        IValue<TDocument> Document { get; }

        void SetDocument(TDocument Document);

        IGoodsList GoodsList { get; }

        IDepartmentList DepartmentList { get; }

        Result OpenManagerScreen();

        Result OpenGoodHistoryScreen(IGoodData Good);

        Result OpenGoodHistoryScreen(Id<COfficeGood> GoodId, IGoodsList List);
    }
}
