/*
 * Code-behind for the control holding extra print-form commands; its constructor only loads the
 * XAML, and the attribute ties it to PrintFormCommandsViewModel.
 */
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
	/// <summary>
	/// Элемент управления дополнительными командами печати
	/// </summary>
	[ViewModelType(typeof(PrintFormCommandsViewModel))]
	public partial class AdditionalPrintFormCommandsControl
	{
		public AdditionalPrintFormCommandsControl()
		{
			InitializeComponent();
		}
	}
}
