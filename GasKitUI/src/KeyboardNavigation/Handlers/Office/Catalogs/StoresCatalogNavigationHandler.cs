/*
 * Binds keyboard input on the stores catalog view to commands of its screen view model. Each
 * trigger is built through NewTriggerAdder, keyed by a user action or a hot key, and sometimes
 * tied to a view control. Conditions and the command are then added inside a using block. Enter
 * and Esc act only while focus is within the items data grid.
 */
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Stores;
using CoreCli.Log;
using GasKitUI.Views.Pos.Office.Catalogs.Stores;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.Configurator;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
    internal class StoresCatalogNavigationHandler : ObraLix.Services.KeyboardNavigation.GasKitNavigationHandler<StoresCatalogView, StoresDescriptionDocumentScreenViewModel>
    {
        public StoresCatalogNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Registers all six triggers, grouped as grid editing, document apply and cancel, and item
        /// add and remove.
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
            // The view's AddItem name serves as the trigger key, and the AddItem control is linked
            // to the add-item user action.
            using (var trigger = NewTriggerAdder(nameof(StoresCatalogView.AddItem))
                .ForAction(TUserActions.UASystemAddItem)
                .ForControl(x => x.AddItem)
                .Build())
            {
                trigger.DoCommand(x => x.AddItem);
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            using (var trigger = NewTriggerAdder(nameof(StoresCatalogView.RemoveItem))
                .ForAction(TUserActions.UASystemRemoveItem)
                .ForControl(x => x.RemoveItem)
                .Build())
            {
                trigger.DoCommand(x => x.RemoveItem);
            }
        }

        private void RegisterStartEditingCommand()
        {
            // Enter is registered with no hint.
            using (var trigger = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.storesCatalogItemsDataGrid);
                // Enter starts editing only while the grid is not already editing. Esc below uses
                // the opposite test, so at any moment at most one of the two conditions holds.
                trigger.WhenTrue(view => !view.storesCatalogItemsDataGrid.IsEditing, "WhenNotEditing");
                trigger.DoCommand(x => x.StartEditing);
            }
        }

        private void RegisterCancelEditingCommand()
        {
            using (var trigger = NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.storesCatalogItemsDataGrid);
                // Esc cancels only an edit that is in progress.
                trigger.WhenTrue(view => view.storesCatalogItemsDataGrid.IsEditing, "WhenEditing");
                trigger.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
            using (var trigger = NewTriggerAdder("StoresCatalogApplyDocument")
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
            using (var trigger = NewTriggerAdder("StoresCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput)
                .ForControl(x => x.CancelDocument)
                .IsPersistent()
                .Build())
            {
                // The reset-input action on the CancelDocument control runs the view model's
                // DiscardDocument command.
                trigger.DoCommand(x => x.DiscardDocument);
            }
        }
    }
}
