using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents {
    /// <summary>
    /// Обработчик горячих клавиш для представления <see cref="InventoryGoodDocumentEditorAdditionalCommandsControl"/>.
    /// </summary>
    internal class InventoryDocumentEditorAdditionalCommandsNavigationHandler : PopupListContentViewModelBaseHandler<InventoryGoodDocumentEditorAdditionalCommandsControl, InventoryGoodDocumentEditorAdditionalCommandsViewModel> {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="InventoryDocumentEditorAdditionalCommandsNavigationHandler"/>.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="Log">Журнал.</param>
        public InventoryDocumentEditorAdditionalCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log){}
    }
}
