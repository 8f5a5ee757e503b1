/*
 * Write-off-document variant of the additional commands control, bound to its own view model, that
 * passes focus refreshes to cmdList via FocusHelper.FocusOnce.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(WriteOffGoodDocumentEditorAdditionalCommandsViewModel))]
	public class WriteOffGoodDocumentEditorAdditionalCommandsControl
		: GoodDocumentEditorAdditionalCommandsControl
	{
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// Because nameof supplies the class name, this key stays unique among the sibling
			// controls.
			Args.SetFocused(FocusHelper.FocusOnce(
				$"{nameof(WriteOffGoodDocumentEditorAdditionalCommandsControl)}.OnOpened",
				cmdList));
		}
	}
}
