/*
 * Wires keyboard input for the suppliers catalog screen by mapping hot keys or named user actions,
 * optionally tied to a view control, to commands on the screen's view model. DoUpdate registers
 * all six triggers whenever it is called. Each registration names a trigger, picks its input and
 * builds it, then adds its conditions and command inside a using block. The Enter and Esc triggers
 * depend on the items grid's focus and editing state, while the add, remove, apply and cancel
 * triggers follow actions and buttons.
 */
using System.Windows;
using System.Windows.Controls;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Catalogs.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Suppliers;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
    internal class SuppliersCatalogNavigationHandler : GasKitNavigationHandler<SuppliersCatalogView, SuppliersDescriptionDocumentScreenViewModel>
    {
        public SuppliersCatalogNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
        : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterStartEditingCommand();

            RegisterCancelEditingCommand();

            RegisterApplyDocumentTrigger();

            RegisterCancelDocumentTrigger();

            RegisterAddItemTrigger();

            RegisterRemoveItemTrigger();
        }

        private void RegisterAddItemTrigger()
        {
            using (var builder = NewTriggerAdder("AddItem")
                .ForAction(TUserActions.UASystemAddItem, false)
                .ForControl(x => x.AddItem).Build())
            {
                builder.DoCommand(x => x.AddItem);
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            using (var builder = NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem, false)
                .ForControl(x => x.RemoveItem).Build())
            {
                builder.DoCommand(x => x.RemoveItem);
            }
        }

        private void RegisterStartEditingCommand() {
            using (var builder = NewTriggerAdder("StartEditing")
            .ForHotKey(Keys.Enter)
            .WithNoHint().Build())
            {
                // Both conditions must hold, so Enter starts editing only while focus is inside
                // the grid and no edit is in progress; once the grid is editing, this trigger no
                // longer matches.
                builder.WhenFocusWithin(x => x.suppliersCatalogItemsDataGrid);
                builder.WhenTrue(view => !view.suppliersCatalogItemsDataGrid.IsEditing, "WhenNotEditing");
                builder.DoCommand(x => x.StartEditing);
            }
        }

        private void RegisterCancelEditingCommand()
        {
            using (var builder = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc)
                .WithNoHint().Build())
            {
                builder.WhenFocusWithin(x => x.suppliersCatalogItemsDataGrid);
                // Mirrors the Enter trigger with the opposite editing condition, so for a focused
                // grid exactly one of start editing or cancel editing can match at a time.
                builder.WhenTrue(view => view.suppliersCatalogItemsDataGrid.IsEditing, "WhenEditing");
                builder.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
            using (var builder = NewTriggerAdder("SuppliersCatalogApplyDocument")
                .ForAction(TUserActions.UAGlobalSaveApply, false)
                .ForControl(x => x.ApplyDocument)
                .IsPersistent().Build())
            {
                builder.DoCommand(x => x.ApplyDocument);
            }
        }

        private void RegisterCancelDocumentTrigger()
        {
            using (var builder = NewTriggerAdder("SuppliersCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput, false)
                .ForControl(x => x.CancelDocument)
                .IsPersistent().Build())
            {
                // This trigger is bound to the CancelDocument control, but it runs the view
                // model's DiscardDocument command.
                builder.DoCommand(x => x.DiscardDocument);
            }
        }
    }
}
