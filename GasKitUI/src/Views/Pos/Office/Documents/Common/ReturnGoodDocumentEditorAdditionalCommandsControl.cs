/*
 * Return-document variant of the additional commands control, bound to its own view model, that
 * sends each focus refresh to cmdList through FocusHelper.FocusOnce.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(ReturnGoodDocumentEditorAdditionalCommandsViewModel))]
	public class ReturnGoodDocumentEditorAdditionalCommandsControl
		: GoodDocumentEditorAdditionalCommandsControl
	{
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// The nameof prefix keeps this key separate from sibling controls' keys.
			Args.SetFocused(FocusHelper.FocusOnce(
				$"{nameof(ReturnGoodDocumentEditorAdditionalCommandsControl)}.OnOpened",
				cmdList));
		}
	}
}
