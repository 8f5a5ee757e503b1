using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents {
    /// <summary>
    /// Обработчик горячих клавиш для представления <see cref="RePriceGoodDocumentEditorAdditionalCommandsControl"/>.
    /// </summary>
    internal class RePriceDocumentEditorAdditionalCommandsNavigationHandler : PopupListContentViewModelBaseHandler<RePriceGoodDocumentEditorAdditionalCommandsControl, RePriceGoodDocumentEditorAdditionalCommandsViewModel> {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="RePriceDocumentEditorAdditionalCommandsNavigationHandler"/>.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="Log">Журнал.</param>
        public RePriceDocumentEditorAdditionalCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log){}
    }
}
