/*
 * Binds keyboard shortcuts and user actions to commands of the return goods document editor, on
 * top of the shared date-aware goods document handler. DoUpdate runs the inherited registrations,
 * then adds this screen's triggers: Enter and Esc inside the items grid, applying or discarding
 * the whole document, and removing an item. The two overrides hand the base class the view's print
 * toggle and date picker controls.
 */
using System.Windows.Controls.Primitives;
using LibCsControls;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Documents.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
    internal class ReturnDocumentEditorNavigationHandler : GoodsDocumentEditorWithDateNavigationHandler<
        ReturnDocumentView,
        ReturnGoodDocumentEditorScreenViewModel, IReturnGoodDocument, IReturnGoodDocumentItem, ReturnGoodDocumentItemData>
    {
        public ReturnDocumentEditorNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // Inherited registrations run before this screen's own triggers are added.
            base.DoUpdate(HotKeysManager);

            RegisterStartEditingCommand();
            RegisterCancelEditingCommand();

            RegisterApplyDocumentTrigger();
            RegisterCancelDocumentTrigger();

            RegisterRemoveItemTrigger();
        }

        /// <summary>
        /// The popup toggle button is what the base class treats as the print button.
        /// </summary>
        protected override ToggleButton GetPrintButton(ReturnDocumentView View)
        {
            return View.TogglePopupButton;
        }

        protected override GkDatePicker GetDataPicker(ReturnDocumentView View)
        {
            return View.DocumentDatePicker;
        }

        private void RegisterStartEditingCommand()
        {
            using (var adder = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter).WithNoHint()
                .Build())
            {
                // Enter starts editing only while focus is within the items grid and the grid is
                // not already editing.
                adder.WhenFocusWithin(x => x.returnDocumentItemsDataGrid);
                adder.WhenTrue(view => !view.returnDocumentItemsDataGrid.IsEditing, "WhenNotEditing");
                adder.DoCommand(x => x.StartEditing);
            }
        }

        private void RegisterCancelEditingCommand()
        {
            using (var adder = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc).WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin(x => x.returnDocumentItemsDataGrid);
                // Esc is the counterpart of the Enter trigger: it fires only while the grid is
                // editing, so the IsEditing state decides which of the two triggers applies.
                adder.WhenTrue(view => view.returnDocumentItemsDataGrid.IsEditing, "WhenEditing");
                adder.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
            // This trigger answers both the global save/apply action and the view's ApplyDocument
            // control, and it is marked persistent.
            using (var adder = NewTriggerAdder("GoodsCatalogApplyDocument")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl(x => x.ApplyDocument)
                .IsPersistent()
                .Build())
            {
                adder.DoCommand(x => x.ApplyDocument);
            }
        }

        private void RegisterCancelDocumentTrigger()
        {
            using (var adder = NewTriggerAdder("GoodsCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput)
                .ForControl(x => x.CancelDocument)
                .IsPersistent()
                .Build())
            {
                // The cancel action and the CancelDocument control both run the view model's
                // DiscardDocument command.
                adder.DoCommand(x => x.DiscardDocument);
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            // Unlike the apply and cancel triggers, this one is not marked persistent.
            using (var adder = NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem)
                .ForControl(x => x.RemoveItem)
                .Build())
            {
                adder.DoCommand(x => x.RemoveItem);
            }
        }
    }
}
