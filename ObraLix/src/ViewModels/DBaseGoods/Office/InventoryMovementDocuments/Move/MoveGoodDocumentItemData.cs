using CoreCli.Log;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move {
    /// <summary>
    /// Данные для элемента перемещения товаров
    /// </summary>
    public class MoveGoodDocumentItemData : GoodDocumentItemData<IMoveGoodDocumentItem> {
        /// <summary>
        /// Конструктор
        /// </summary>
        public MoveGoodDocumentItemData(IMoveGoodDocumentItem Item,
        IGoodsList GoodList,
        ILog Log) : base(Item, GoodList, Log) { }
    }
}
