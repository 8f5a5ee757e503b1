/*
 * Maps keys and user actions to commands of the inventory document editor, on top of the shared
 * goods-document handler. Each update lets the base register its triggers, then adds five of its
 * own: Enter and Esc for the items grid, plus apply, reset and remove-item actions tied to their
 * buttons.
 */
using CoreCli.Log;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.Configurator;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;
using GasKitUI.Views.Pos.Office.Documents.Inventory;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents {
	internal class InventoryDocumentEditorNavigationHandler : GoodsDocumentEditorNavigationHandler<InventoryDocumentView, InventoryGoodDocumentEditorScreenViewModel, IInventoryGoodDocument, IInventoryGoodDocumentItem, InventoryGoodDocumentItemData> {
		public InventoryDocumentEditorNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager) {
			base.DoUpdate(HotKeysManager);
			RegisterStartEditingCommand();
			RegisterCancelEditingCommand();
			RegisterApplyDocumentTrigger();
			RegisterCancelDocumentTrigger();
			RegisterRemoveItemTrigger();
		}

		#region View

		/// <summary>
		/// The popup toggle is what the base handler receives as the print button.
		/// </summary>
		protected override System.Windows.Controls.Primitives.ToggleButton GetPrintButton(InventoryDocumentView View) {
			return View.TogglePopupButton;
		}

		#endregion

		#region Триггеры

		private void RegisterStartEditingCommand() {
			using(var Trigger = NewTriggerAdder("StartEditing").ForHotKey(Keys.Enter, false).WithNoHint().Build()) {
				Trigger.WhenFocusWithin(x => x.inventoryDocumentItemsDataGrid);
				// Enter only starts editing while focus is inside the items grid and the grid is
				// not already editing.
				Trigger.WhenTrue(view => !view.inventoryDocumentItemsDataGrid.IsEditing, "WhenNotEditing");
				Trigger.DoCommand(x => x.StartEditing);
			}
		}
		private void RegisterCancelEditingCommand() {
			using(var Trigger = NewTriggerAdder("CancelEditing").ForHotKey(Keys.Esc, false).WithNoHint().Build()) {
				Trigger.WhenFocusWithin(x => x.inventoryDocumentItemsDataGrid);
				// Esc is the mirror case: it fires only during an edit, so outside an edit this
				// trigger does nothing.
				Trigger.WhenTrue(view => view.inventoryDocumentItemsDataGrid.IsEditing, "WhenEditing");
				Trigger.DoCommand(x => x.CancelEditing);
			}
		}

		private void RegisterApplyDocumentTrigger() {
			// Unlike the remove-item trigger, this one is marked persistent and is also tied to
			// the ApplyDocument control.
			using(var Trigger = NewTriggerAdder("GoodsCatalogApplyDocument").ForAction(TUserActions.UAGlobalSaveApply, false).ForControl(x => x.ApplyDocument).IsPersistent().Build()) {
				Trigger.DoCommand(x => x.ApplyDocument);
			}
		}
		private void RegisterCancelDocumentTrigger() {
			using(var Trigger = NewTriggerAdder("GoodsCatalogCancelDocument").ForAction(TUserActions.UAGlobalResetInput, false).ForControl(x => x.CancelDocument).IsPersistent().Build()) {
				// The reset action runs DiscardDocument, not a command named after the
				// CancelDocument control it is tied to.
				Trigger.DoCommand(x => x.DiscardDocument);
			}
		}
		private void RegisterRemoveItemTrigger() {
			// This trigger has no focus or editing condition and is not made persistent.
			using(var Trigger = NewTriggerAdder("RemoveItem").ForAction(TUserActions.UASystemRemoveItem, false).ForControl(x => x.RemoveItem).Build()) {
				Trigger.DoCommand(x => x.RemoveItem);
			}
		}

		#endregion
	}
}
