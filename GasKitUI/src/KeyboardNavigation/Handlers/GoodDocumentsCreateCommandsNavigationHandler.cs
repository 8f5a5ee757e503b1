/*
 * Keyboard handler for the goods-document creation command list. It adds no triggers of its own,
 * so every hot key comes from the popup-list base handler for this control and view model.
 */
using GasKitUI.Views.Pos.Office.Documents.Journal;
using ObraLix;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using CoreCli.Log;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class GoodDocumentsCreateCommandsNavigationHandler : PopupListContentViewModelBaseHandler<GoodDocumentsCreateCommandsControl, GoodDocumentsCreateCommandsViewModel>
    {
        public GoodDocumentsCreateCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }
    }
}
