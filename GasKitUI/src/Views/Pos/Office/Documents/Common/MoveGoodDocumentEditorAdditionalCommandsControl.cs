/*
 * Move-document variant of the additional commands control, bound to its own view model, that
 * routes focus refreshes to cmdList through FocusHelper.FocusOnce.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(MoveGoodDocumentEditorAdditionalCommandsViewModel))]
	public class MoveGoodDocumentEditorAdditionalCommandsControl
		: GoodDocumentEditorAdditionalCommandsControl
	{
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// The OnOpened key carries this class's name via nameof.
			Args.SetFocused(FocusHelper.FocusOnce(
				$"{nameof(MoveGoodDocumentEditorAdditionalCommandsControl)}.OnOpened",
				cmdList));
		}
	}
}
