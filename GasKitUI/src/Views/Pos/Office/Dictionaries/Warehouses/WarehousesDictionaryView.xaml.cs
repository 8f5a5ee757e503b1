/*
 * Provides a grid typed to warehouse list rows and the code-behind of the warehouses dictionary
 * screen, which disables m_IsMoveFocus, loads its XAML, then on each focus refresh targets
 * FilterTextBox.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Warehouses;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Warehouses
{
	/// <summary>
	/// Таблица для отображения списка справочника складов
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class WarehousesDictionaryItemsDataGrid : GkDataGrid<WarehousesInventoryListItemInfo>
	{
	}

	/// <summary>
	/// Отображает список справочника складов
	/// </summary>
	[ViewModelType(typeof(WarehouseListViewModel))]
	public partial class WarehousesDictionaryView
	{
		[ExcludeFromCodeCoverage]
		public WarehousesDictionaryView()
		{
			// Must stay ahead of InitializeComponent so the flag is false while the XAML is
			// loaded.
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			Args.SetFocused(FocusHelper.Focus("WarehousesDictionaryView.FocusFirstFilterTextBox",
				FilterTextBox));
		}
	}
}
