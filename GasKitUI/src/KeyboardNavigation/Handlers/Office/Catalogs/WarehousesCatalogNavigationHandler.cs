/*
 * Binds keyboard shortcuts and user actions on the warehouses catalog view to commands on its view
 * model. DoUpdate registers six triggers through the base class's builder. Enter and Esc start and
 * cancel cell editing in the items grid. Add, remove, apply and cancel are tied to named user
 * actions and to matching controls on the view, and apply and cancel are also marked persistent.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Catalogs.Warehouses;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Warehouses;
using LibCsServices.KeyboardNavigation.KeyboardControl;
namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
    internal class WarehousesCatalogNavigationHandler : GasKitNavigationHandler<WarehousesCatalogView, WarehousesDescriptionDocumentScreenViewModel>
    {
        public WarehousesCatalogNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

        /// <summary>
        /// Each Register method builds one named trigger with NewTriggerAdder, adds any conditions,
        /// then attaches the view-model command it runs.
        /// </summary>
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
            var _this = NewTriggerAdder("AddItem")
                .ForAction(TUserActions.UASystemAddItem, false)
                .ForControl(x => x.AddItem)
                .Build();

            _this.DoCommand(x => x.AddItem);
        }

        private void RegisterRemoveItemTrigger()
        {
            var _this = NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem, false)
                .ForControl(x => x.RemoveItem)
                .Build();

            _this.DoCommand(x => x.RemoveItem);
        }

        private void RegisterStartEditingCommand()
        {
            var _this = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build();

            // Enter counts only while keyboard focus is somewhere inside the items grid.
            _this.WhenFocusWithin(x => x.warehousesCatalogItemsDataGrid);
            // This is the opposite of the condition on the Esc trigger, so Enter starts editing
            // only when no cell is being edited, and Esc cancels only while one is.
            _this.WhenTrue(view => !view.warehousesCatalogItemsDataGrid.IsEditing, "WhenNotEditing");

            _this.DoCommand(x => x.StartEditing);
        }

        private void RegisterCancelEditingCommand()
        {
            var _this = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint()
                .Build();

            // Esc needs the same focus condition as Enter, so it does nothing for this screen
            // while focus is outside the grid.
            _this.WhenFocusWithin(x => x.warehousesCatalogItemsDataGrid);
            _this.WhenTrue(view => view.warehousesCatalogItemsDataGrid.IsEditing, "WhenEditing");

            _this.DoCommand(x => x.CancelEditing);
        }

        private void RegisterApplyDocumentTrigger()
        {
            var _this = NewTriggerAdder("WarehousesCatalogApplyDocument")
                .ForAction(TUserActions.UAGlobalSaveApply, false)
                .ForControl(x => x.ApplyDocument)
                .IsPersistent()
                .Build();

            _this.DoCommand(x => x.ApplyDocument);
        }

        private void RegisterCancelDocumentTrigger()
        {
            var _this = NewTriggerAdder("WarehousesCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput, false)
                .ForControl(x => x.CancelDocument)
                .IsPersistent()
                .Build();

            // This trigger's control is CancelDocument, but the command it runs is the view
            // model's DiscardDocument.
            _this.DoCommand(x => x.DiscardDocument);
        }
    }
}
