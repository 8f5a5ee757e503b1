using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents {
    /// <summary>
    /// Обработчик горячих клавиш для представления <see cref="MoveGoodDocumentEditorAdditionalCommandsControl"/>.
    /// </summary>
    internal class MoveDocumentEditorAdditionalCommandsNavigationHandler : PopupListContentViewModelBaseHandler<MoveGoodDocumentEditorAdditionalCommandsControl, MoveGoodDocumentEditorAdditionalCommandsViewModel> {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="MoveDocumentEditorAdditionalCommandsNavigationHandler"/>.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="Log">Журнал.</param>
        public MoveDocumentEditorAdditionalCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log){}
    }
}
