using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentEditorScreen<TDocument, TItem>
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
