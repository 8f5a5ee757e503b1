/*
 * Backs the list screen for inventory documents as a thin specialization of the generic
 * goods-document manager. Each document shown is wrapped in an InventoryGoodDocumentData, which
 * reports the document's TotalSum as its RetailSum. GetDocumentData is the hook the base manager
 * uses to create those wrappers.
 */
using CoreCs.Collections;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory {
    /// <summary>
    /// Данные для отображения документов инвентаризации в списке
    /// </summary>
    public class InventoryGoodDocumentData : GoodDocumentData<
    IInventoryGoodDocument,
    IInventoryGoodDocumentItem> {
        /// <summary>
        /// Конструктор данных документа инвентаризации
        /// </summary>
        public InventoryGoodDocumentData(IInventoryGoodDocument Document)
        : base(Document) { }

        /// <summary>
        /// Итоговая сумма документа
        /// </summary>
        public override ISum RetailSum { get { return GoodDocument.TotalSum; } }
    }

    /// <summary>
    /// Экран списка документов инвентаризации
    /// </summary>
    public class InventoryGoodDocumentManagerScreenViewModel : GoodDocumentManagerScreenViewModel
    <
        IInventoryGoodDocument,
        IInventoryGoodDocumentItem,
        IInventoryGoodDocumentManager,
        InventoryGoodDocumentData
    > {

        /// <summary>
        /// The constructor holds no state of its own and passes every dependency straight to the
        /// base manager.
        /// </summary>
        public InventoryGoodDocumentManagerScreenViewModel(
        IInventoryGoodDocumentManagerScreen Screen,
        IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
        IGkCommandFactory GkCommandFactory,
        IPleaseWaitService PleaseWaitService)
        : base(Screen, BlockingItemsCollectionViewFactory, GkCommandFactory, PleaseWaitService) { }

        #region Переопределенные функции

        protected override InventoryGoodDocumentData
        GetDocumentData(IInventoryGoodDocument Document) {
            // A new wrapper is created on each call with no caching, so two calls for the same
            // document return distinct objects.
            return new InventoryGoodDocumentData(Document);
        }
        #endregion
    }
}
