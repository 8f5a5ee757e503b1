/*
 * Exposes the properties a move document screen binds to, with fixed values and no behaviour. Only
 * DocNum, Comment and DocumentItems are assigned, in the constructor. The commands, GoodDocument,
 * both measurable editors, CurrentGoodEditor and Destination stay null, and FullyInitialized stays
 * false, since their private setters are never used elsewhere.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Collections;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels.Pos.Office.Documents.Move
{
    /// <summary>
    /// Excluded from coverage measurement together with its nested item class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DesignTimeMoveDocumentViewModel
    {
        public DesignTimeMoveDocumentViewModel()
        {
            DocNum = new DummyValueEditor<string>("Номер документа");
            Comment = new DummyValueEditor<string>("Коментарий");
            // Three distinct empty items give a list three rows to show; none of them carries a
            // document item or a good.
            DocumentItems = new DummyItemsCollectionView<DocumentItemData>(
                new DocumentItemData(),
                new DocumentItemData(),
                new DocumentItemData());
        }
        public ICommand ApplyDocument { get; private set; }
        public ICommand DiscardDocument { get; private set; }
        public ICommand AddItem { get; private set; }
        public ICommand RemoveItem { get; private set; }
        public ICommand OpenManager { get; private set; }
        public ICommand OpenGoodHistory { get; private set; }
        public DummyValueEditor<string> DocNum { get; private set; }
        public DummyValueEditor<string> Comment { get; private set; }
        public IMoveGoodDocument GoodDocument { get; private set; }
        public IItemsCollectionView<DocumentItemData> DocumentItems { get; private set; }
        public DummyMeasurableEditor CurrentPriceEditor { get; private set; }
        public DummyMeasurableEditor CurrentAmountEditor { get; private set; }
        public IItemsCollectionView CurrentGoodEditor { get; private set; }

        // отсносительно какой группы товаров, провести документ
        public IItemsCollectionView Destination { get; private set; }
        /// <summary>
        /// Never assigned, so it always reads false.
        /// </summary>
        public bool FullyInitialized { get; private set; }

        [ExcludeFromCodeCoverage]
        public class DocumentItemData
        {
            /// <summary>
            /// The empty constructor leaves GoodDocumentItem and Good null for every instance.
            /// </summary>
            public DocumentItemData()
            {
            }
            // IMoveGoodDocumentItem
            public IMoveGoodDocumentItem GoodDocumentItem { get; private set; }

            // IGoodData
            public IGoodData Good { get; private set; }
        }
    }
}
