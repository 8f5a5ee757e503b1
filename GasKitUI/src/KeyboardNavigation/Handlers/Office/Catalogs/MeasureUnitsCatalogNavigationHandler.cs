/*
 * Binds hot keys and user actions to commands of the measure-units catalog screen, pairing its
 * view with its view model. DoUpdate registers six triggers, each started with NewTriggerAdder,
 * optionally tied to a user action and a view control, then given its conditions and command
 * inside a using block. The Enter and Esc triggers both require focus within the items grid and
 * test its IsEditing flag in opposite ways, so in any given state at most one of them can fire.
 * The apply and cancel-document triggers are marked persistent.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.MeasureUnits;
using GasKitUI.Views.Pos.Office.Catalogs.MeasureUnits;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
    internal class MeasureUnitsCatalogNavigationHandler :
        GasKitNavigationHandler<MeasureUnitsCatalogView, MeasureUnitsDescriptionDocumentScreenViewModel>
    {
        public MeasureUnitsCatalogNavigationHandler(
            IGasKitHotKeysManager HotKeysManager,
            ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// The HotKeysManager argument is not used here; all six registrations go through the base
        /// class's trigger adders.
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
            // The command is attached inside the using block, before the adder is disposed.
            using (var adder = base.NewTriggerAdder("AddItem")
                .ForAction(TUserActions.UASystemAddItem)
                .ForControl((x => x.AddItem))
                .Build())
            {
                adder.DoCommand(x => x.AddItem);
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            using (var adder = base.NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem)
                .ForControl((x => x.RemoveItem))
                .Build())
            {
                adder.DoCommand(x => x.RemoveItem);
            }
        }

        private void RegisterStartEditingCommand()
        {
                // Enter shows no hint, so it appears only as a key binding and not as a labelled
                // shortcut.
                using (var adder = base.NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter).WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin(x => x.measureUnitsCatalogItemsDataGrid);
                // The "WhenNotEditing" label names this condition; it is the opposite of the
                // "WhenEditing" test used for Esc.
                adder.WhenTrue(view => !view.measureUnitsCatalogItemsDataGrid.IsEditing, "WhenNotEditing");
                adder.DoCommand(x => x.StartEditing);
            }
        }

        private void RegisterCancelEditingCommand()
        {
            using (var adder = base.NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc).WithNoHint()
                .Build())
            {
                adder.WhenFocusWithin(x => x.measureUnitsCatalogItemsDataGrid);
                adder.WhenTrue(view => view.measureUnitsCatalogItemsDataGrid.IsEditing, "WhenEditing");
                adder.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
            // Linked to the global save-and-apply action and to the ApplyDocument control.
            using (var adder = base.NewTriggerAdder("MeasureUnitsCatalogApplyDocument")
                .ForAction(TUserActions.UAGlobalSaveApply)
                .ForControl((x => x.ApplyDocument))
                .IsPersistent()
                .Build())
            {
                adder.DoCommand(x => x.ApplyDocument);
            }
        }


        private void RegisterCancelDocumentTrigger()
        {
            using (var adder = base.NewTriggerAdder("MeasureUnitsCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput)
                .ForControl((x => x.CancelDocument))
                .IsPersistent()
                .Build())
            {
                // This trigger is tied to the CancelDocument control but runs the DiscardDocument
                // command.
                adder.DoCommand(x => x.DiscardDocument);
            }
        }
    }
}
