/*
 * Sets up hot keys for the goods-documents journal: Enter opens the selected document, Up and Down
 * step through the list, and Delete removes a document. The first three fire only while focus is
 * inside the documents grid, so those keys stay free when another control in the form has focus.
 * Delete carries no focus condition. All four triggers are rebuilt together each time DoUpdate
 * runs.
 */
using ObraLix;
using ObraLix.ViewModels;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using CoreCli.Log;
using LibCsControls;
using LibCsMvvm;
using LibCsServices;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.SalesManager;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using GasKitUI.Views.Pos.GoodsReturn;
using GasKitUI.Views.Pos.Office.Documents;
using GasKitUI.Views.Pos.Office.Documents.Common;
using GasKitUI.Views.Pos.Office.Documents.Journal;
using ObraLix.Services.KeyboardNavigation;
using WindowsInput;

namespace GasKitUI.KeyboardNavigation.Handlers.Office
{
    /// <summary>
    /// Обработчик событий, связанных с формой "Журнал товарных документов" 
    /// </summary>

    internal class GoodDocumentsJournalNavigationHandler : GasKitNavigationHandler<GoodDocumentsJournalView, GoodDocumentsJournalViewModel>
    {
        /// <summary>
        /// Конструктор обработчика событий
        /// </summary>
    
        public GoodDocumentsJournalNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Each registration is independent, so removing one call drops that hot key without
            // affecting the others.
            RegisterOpenDocumentTrigger();
            RegisterNextItemTrigger();
            RegisterPrevItemTrigger();
            RegisterRemoveGoodsDocumentByDeleteKeyTrigger();
        }

        private void RegisterOpenDocumentTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("OpenDocument")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint().Build())
            {
                // Restricting Enter to the grid keeps it from opening a document while another
                // control has focus.
                TriggerAdder.WhenFocusWithin(View => View.GoodDocumentsGridControl);
                TriggerAdder.DoCommand(Vm => Vm.OpenGoodsDocument);
            }
        }

        private void RegisterNextItemTrigger()
        {
            // NextItem and PrevItem pass true to ForHotKey, where Enter and Delete pass false. The
            // hot-key builder decides what that flag means.
            using (var TriggerAdder = NewTriggerAdder("NextItem")
                .ForHotKey(Keys.Down, true)
                .WithNoHint().Build())
            {
                // Down moves to the next document through the view model only while the grid holds
                // focus.
                TriggerAdder.WhenFocusWithin(View => View.GoodDocumentsGridControl);
                TriggerAdder.DoCommand(Vm => Vm.NextItem);
            }
        }

        private void RegisterPrevItemTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("PrevItem")
                .ForHotKey(Keys.Up, true)
                .WithNoHint().Build())
            {
                TriggerAdder.WhenFocusWithin(View => View.GoodDocumentsGridControl);
                TriggerAdder.DoCommand(Vm => Vm.PrevItem);
            }
        }

        /// <summary>
        /// Delete is bound with no WhenFocusWithin call, so it is not limited to the grid the way
        /// the other three keys are.
        /// </summary>
        private void RegisterRemoveGoodsDocumentByDeleteKeyTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("RemoveGoodsDocument")
                .ForHotKey(Keys.Delete, false)
                .WithNoHint().Build())
            {
                TriggerAdder.DoCommand(Vm => Vm.RemoveGoodsDocument);
            }
        }
    }
}
