/*
 * Repricing-document variant of the additional commands control, bound to its own view model, that
 * hands focus refreshes to cmdList via FocusHelper.FocusOnce.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(RePriceGoodDocumentEditorAdditionalCommandsViewModel))]
	public class RePriceGoodDocumentEditorAdditionalCommandsControl
		: GoodDocumentEditorAdditionalCommandsControl
	{
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// Prefixing the key with nameof keeps it apart from sibling controls.
			Args.SetFocused(FocusHelper.FocusOnce(
				$"{nameof(RePriceGoodDocumentEditorAdditionalCommandsControl)}.OnOpened",
				cmdList));
		}
	}
}
