/*
 * Keyboard-navigation handler for the supply-goods document editor's popup of additional commands;
 * it adds nothing beyond the generic popup-list base, which it binds to this control and view
 * model.
 */
namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
	using CoreCli.Log;
	using GasKitUI.Views.Pos.Office.Documents.Common;
	using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply;
	using ObraLix.Services.KeyboardNavigation;


	internal class SupplyDocumentEditorAdditionalCommandsNavigationHandler : PopupListContentViewModelBaseHandler
	<
		SupplyGoodDocumentEditorAdditionalCommandsControl,
		SupplyGoodDocumentEditorAdditionalCommandsViewModel
	>
	{
		/// <summary>
		/// The hot-keys manager and log go straight to the base handler.
		/// </summary>
		public SupplyDocumentEditorAdditionalCommandsNavigationHandler(
			IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }
	}
}
