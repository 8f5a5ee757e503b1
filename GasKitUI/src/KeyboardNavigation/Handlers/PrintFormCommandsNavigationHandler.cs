/*
 * Keyboard handler for the extra print-form command popup. Like the creation command list, it
 * defines no triggers itself and relies on the popup-list base handler.
 */
using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using CoreCli.Log;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class PrintFormCommandsNavigationHandler : PopupListContentViewModelBaseHandler<AdditionalPrintFormCommandsControl, PrintFormCommandsViewModel>
    {
        public PrintFormCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }
    }
}
