/*
 * Supply-document variant of the additional commands control, bound to its own view model, that
 * directs focus refreshes to cmdList using FocusHelper.FocusOnce.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	[ViewModelType(typeof(SupplyGoodDocumentEditorAdditionalCommandsViewModel))]
	public class SupplyGoodDocumentEditorAdditionalCommandsControl
		: GoodDocumentEditorAdditionalCommandsControl
	{
		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// The key embeds this class's name through nameof, unlike any sibling's.
			Args.SetFocused(FocusHelper.FocusOnce(
				$"{nameof(SupplyGoodDocumentEditorAdditionalCommandsControl)}.OnOpened",
				cmdList));
		}
	}
}
