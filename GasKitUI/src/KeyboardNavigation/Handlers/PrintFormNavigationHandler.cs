/*
 * Hot keys for the print-form screen: a single Esc trigger runs the view model's CloseScreen
 * command.
 */
using ObraLix;
using ObraLix.ViewModels;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using CoreCli.Log;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.SalesManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using GasKitUI.Views.Pos.GoodsReturn;
using GasKitUI.Views.Pos.Office.Documents;
using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class PrintFormNavigationHandler : GasKitNavigationHandler<PrintFormView, PrintFormViewModel>
    {
        public PrintFormNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Only the close trigger is registered, so Esc is the one key this handler adds for
            // the form.
            RegisterCloseFormTrigger();
        }

        private void RegisterCloseFormTrigger()
        {
            // No focus condition is attached, so within this handler Esc closes the screen
            // whichever control in the form has focus.
            using (var TriggerAdder = NewTriggerAdder("CloseForm")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint().Build())
            {
                TriggerAdder.DoCommand(x => x.CloseScreen);
            }
        }
    }
}
