/*
 * Inventory-document variant of the editor's additional commands control, bound to its own view
 * model, that steers focus refreshes to cmdList.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(InventoryGoodDocumentEditorAdditionalCommandsViewModel))]
	public class InventoryGoodDocumentEditorAdditionalCommandsControl
		: GoodDocumentEditorAdditionalCommandsControl
	{
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// The key is built with nameof, so renaming the class renames the key too.
			Args.SetFocused(FocusHelper.FocusOnce(
				$"{nameof(InventoryGoodDocumentEditorAdditionalCommandsControl)}.OnOpened",
				cmdList));
		}
	}
}
