/*
 * Defines a grid typed to supplier list rows and the code-behind of the suppliers dictionary
 * screen; the constructor clears m_IsMoveFocus before loading the XAML, and focus refreshes land
 * on FilterTextBox.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Suppliers;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Suppliers
{
	/// <summary>
	/// Таблица для отображения списка справочника поставщиков
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class SuppliersDictionaryItemsDataGrid : GkDataGrid<SuppliersInventoryListItemInfo>
	{
	}

	/// <summary>
	/// Отображает список справочника поставщиков
	/// </summary>
	[ViewModelType(typeof(SupplierListViewModel))]
	public partial class SuppliersDictionaryView
	{
		[ExcludeFromCodeCoverage]
		public SuppliersDictionaryView()
		{
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// Args receives whatever FocusHelper.Focus returns for FilterTextBox under this view's
			// own key.
			Args.SetFocused(FocusHelper.Focus("SuppliersDictionaryView.FocusFirstFilterTextBox",
				FilterTextBox));
		}
	}
}
