/*
 * Binds keyboard input to the write-off document editor. After the inherited goods-document
 * registrations run, it adds Enter and Esc triggers that start or cancel row editing in the items
 * grid, plus action-driven triggers that apply or discard the document and remove an item. Each
 * trigger is built by a fluent adder, and its conditions and command are attached inside a using
 * block that disposes the built trigger afterwards.
 */
using VelveTo.Configurator;
using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;
using GasKitUI.Views.Pos.Office.Documents.WriteOff;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
    internal class WriteOffDocumentEditorNavigationHandler
        : GoodsDocumentEditorNavigationHandler<
            WriteOffDocumentView, WriteOffGoodDocumentEditorScreenViewModel, IWriteOffGoodDocument, IWriteOffGoodDocumentItem,
            WriteOffGoodDocumentItemData>
    {
        public WriteOffDocumentEditorNavigationHandler(
            IGasKitHotKeysManager HotKeysManager,
            CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log) { }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The base registrations run first, so the five triggers below are added after
            // whatever the base class sets up.
            base.DoUpdate(HotKeysManager);

            RegisterStartEditingCommand();
            RegisterCancelEditingCommand();
            RegisterApplyDocumentTrigger();
            RegisterCancelDocumentTrigger();
            RegisterRemoveItemTrigger();
        }

        /// <summary>
        /// Hands the view's popup toggle button to the base class as the print button.
        /// </summary>
        protected override System.Windows.Controls.Primitives.ToggleButton GetPrintButton(WriteOffDocumentView View) => View.TogglePopupButton;

        private void RegisterStartEditingCommand()
        {
            using (var trigger = NewTriggerAdder("StartEditing")
                       .ForHotKey(KeyboardControl.Keys.Enter)
                       .WithNoHint()
                       .Build())
            {
                trigger.WhenFocusWithin(x => x.writeOffDocumentItemsDataGrid);
                // Enter starts editing only when focus is inside the items grid and the grid is
                // not already editing; the string labels this condition.
                trigger.WhenTrue(view => !view.writeOffDocumentItemsDataGrid.IsEditing, "WhenNotEditing");
                trigger.DoCommand(x => x.StartEditing);
            }
        }


        private void RegisterCancelEditingCommand()
        {
            using (var trigger = NewTriggerAdder("CancelEditing")
                       .ForHotKey(KeyboardControl.Keys.Esc)
                       .WithNoHint()
                       .Build())
            {
                trigger.WhenFocusWithin(x => x.writeOffDocumentItemsDataGrid);
                // The Esc condition is the exact opposite of the Enter one, so this trigger fires
                // only during an edit already in progress.
                trigger.WhenTrue(view => view.writeOffDocumentItemsDataGrid.IsEditing, "WhenEditing");
                trigger.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
            // Apply is tied to the global save-apply action and the ApplyDocument control and is
            // marked persistent; the cancel trigger below has the same shape but runs
            // DiscardDocument.
            using (var trigger = NewTriggerAdder("GoodsCatalogApplyDocument")
                       .ForAction(TUserActions.UAGlobalSaveApply)
                       .ForControl(x => x.ApplyDocument)
                       .IsPersistent()
                       .Build())
            {
                trigger.DoCommand(x => x.ApplyDocument);
            }
        }

        private void RegisterCancelDocumentTrigger()
        {
            using (var trigger = NewTriggerAdder("GoodsCatalogCancelDocument")
                       .ForAction(TUserActions.UAGlobalResetInput)
                       .ForControl(x => x.CancelDocument)
                       .IsPersistent()
                       .Build())
            {
                trigger.DoCommand(x => x.DiscardDocument);
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            // Unlike the apply and cancel triggers, this one is not marked persistent and has no
            // focus or editing condition.
            using (var trigger = NewTriggerAdder("RemoveItem")
                       .ForAction(TUserActions.UASystemRemoveItem)
                       .ForControl(x => x.RemoveItem)
                       .Build())
            {
                trigger.DoCommand(x => x.RemoveItem);
            }
        }
    }
}
