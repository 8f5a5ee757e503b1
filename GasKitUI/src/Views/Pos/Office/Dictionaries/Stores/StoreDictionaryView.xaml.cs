/*
 * Defines a grid typed to store list rows and the code-behind of the stores dictionary screen,
 * which turns off m_IsMoveFocus before InitializeComponent and directs each focus refresh to
 * FilterTextBox.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Stores;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Stores
{
	/// <summary>
	/// Таблица для отображения списка справочника магазинов
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class StoresDictionaryItemsDataGrid : GkDataGrid<StoresInventoryListItemInfo>
	{
	}

	/// <summary>
	/// Отображает список справочника магазинов
	/// </summary>
	[ViewModelType(typeof(StoreListViewModel))]
	public partial class StoresDictionaryView
	{
		[ExcludeFromCodeCoverage]
		public StoresDictionaryView()
		{
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			// Uses a focus key distinct from the other dictionary screens.
			Args.SetFocused(FocusHelper.Focus("StoresDictionaryView.FocusFirstFilterTextBox",
				FilterTextBox));
		}
	}
}
