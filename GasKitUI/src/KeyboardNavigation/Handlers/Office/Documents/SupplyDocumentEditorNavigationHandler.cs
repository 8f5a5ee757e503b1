/*
 * Binds keyboard shortcuts and editor controls of the supply document view to commands on its view
 * model. On each update the base handler's update runs first. Five triggers are then added: Enter
 * and Esc start and cancel editing in the items grid, and the save/apply, reset-input and
 * remove-item user actions are tied to the apply, discard and remove commands. Two overrides hand
 * the view's print toggle and date picker to the base class.
 */
using System.Windows.Controls.Primitives;
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Documents.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply;
using LibCsControls;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
    class SupplyDocumentEditorNavigationHandler : GoodsDocumentEditorWithDateNavigationHandler<SupplyDocumentView, SupplyGoodDocumentEditorScreenViewModel, ISupplyGoodDocument, ISupplyGoodDocumentItem, SupplyGoodDocumentItemData>
    {
        public SupplyDocumentEditorNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The base update must run before the document-specific triggers are added on top of
            // it.
            base.DoUpdate(HotKeysManager);
            RegisterStartEditingCommand();
            RegisterCancelEditingCommand();
            RegisterApplyDocumentTrigger();
            RegisterCancelDocumentTrigger();
            RegisterRemoveItemTrigger();
        }

        protected override ToggleButton GetPrintButton(SupplyDocumentView View)
        {
            return View.TogglePopupButton;
        }

        protected override GkDatePicker GetDataPicker(SupplyDocumentView View)
        {
            return View.DocumentDatePicker;
        }

        void RegisterStartEditingCommand()
        {
            // Enter fires only while focus is inside the items grid and the grid is not already
            // editing, and it shows no hint.
            using (var trigger = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.supplyDocumentItemsDataGrid);
                trigger.WhenTrue(view => view.supplyDocumentItemsDataGrid.IsEditing == false, "WhenNotEditing");
                trigger.DoCommand(x => x.StartEditing);
            }
        }

        void RegisterCancelEditingCommand()
        {
            // Esc uses the opposite editing condition from Enter, so for a given grid state at
            // most one of the two can match.
            using (var trigger = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.supplyDocumentItemsDataGrid);
                trigger.WhenTrue(view => view.supplyDocumentItemsDataGrid.IsEditing, "WhenEditing");
                trigger.DoCommand(x => x.CancelEditing);
            }
        }

        void RegisterApplyDocumentTrigger()
        {
            // Bound to both the global save/apply action and the ApplyDocument control, and marked
            // persistent, unlike the remove-item trigger.
            using (var trigger = NewTriggerAdder("GoodsCatalogApplyDocument")
                .ForAction(TUserActions.UAGlobalSaveApply, false)
                .ForControl(x => x.ApplyDocument)
                .IsPersistent()
                .Build())
            {
                trigger.DoCommand(x => x.ApplyDocument);
            }
        }

        void RegisterCancelDocumentTrigger()
        {
            using (var trigger = NewTriggerAdder("GoodsCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput, false)
                .ForControl(x => x.CancelDocument)
                .IsPersistent()
                .Build())
            {
                // Both the CancelDocument control and the reset-input action run DiscardDocument.
                trigger.DoCommand(x => x.DiscardDocument);
            }
        }

        void RegisterRemoveItemTrigger()
        {
            // Unlike the grid triggers, this one has no focus or editing-state condition.
            using (var trigger = NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem, false)
                .ForControl(x => x.RemoveItem)
                .Build())
            {
                trigger.DoCommand(x => x.RemoveItem);
            }
        }
    }
}
