/*
 * Binds keyboard hot keys and user actions on the goods catalog view to commands of its goods
 * description document view model. DoUpdate registers six triggers. Each is built from a named
 * trigger adder with an action or hot key and an optional control, then given conditions and the
 * command to run. Enter and Esc drive inline editing of the items grid, gated on opposite
 * IsEditing states; the rest map actions to add, remove, apply and cancel.
 */
using System.Linq.Expressions;
using CoreCli.Log;
using GasKitUI.Views.Pos.Office.Catalogs.Goods;
using VelveTo.Configurator;
using ObraLix;
using ObraLix.Services.KeyboardNavigation;

using LibCsServices.KeyboardNavigation.KeyboardControl;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Catalogs
{
	internal class GoodsCatalogNavigationHandler : GasKitNavigationHandler<GoodsCatalogView, GoodsDescriptionDocumentViewModel>
	{
		public GoodsCatalogNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) {}

		/// <summary>
		/// Registers the editing triggers first, then the document triggers, then the item
		/// triggers; each call builds one independent trigger.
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
            // Ties the action to the view's AddItem control, and runs the view model's AddItem
            // command when it fires.
            using (var trigger = NewTriggerAdder("AddItem")
                .ForAction(TUserActions.UASystemAddItem)
                .ForControl(x => x.AddItem)
                .Build())
            {
                trigger.DoCommand(x => x.AddItem);
            }
        }

        private void RegisterRemoveItemTrigger()
        {
            using (var trigger = NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem)
                .ForControl(x => x.RemoveItem)
                .Build())
            {
                trigger.DoCommand(x => x.RemoveItem);
            }
        }

        private void RegisterStartEditingCommand()
        {
            using (var trigger = NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter)
				.WithNoHint()
                .Build())
            {
				// Both conditions must hold: focus inside the items grid and the grid not already
				// editing.
				trigger.WhenFocusWithin(x => x.goodsCatalogItemsDataGrid);

				trigger.WhenTrue(view => !view.goodsCatalogItemsDataGrid.IsEditing, "WhenNotEditing");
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
                // Unlike Enter, Esc has no focus condition, so it fires whenever the grid is
                // editing.
                trigger.WhenTrue(view => view.goodsCatalogItemsDataGrid.IsEditing, "WhenEditing");
                trigger.DoCommand(x => x.CancelEditing);
            }
        }

        private void RegisterApplyDocumentTrigger()
        {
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
                // The trigger is bound to the CancelDocument control but runs the DiscardDocument
                // command.
                trigger.DoCommand(x => x.DiscardDocument);
            }
        }
	}
}
