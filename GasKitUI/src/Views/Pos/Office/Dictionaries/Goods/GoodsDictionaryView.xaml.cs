/*
 * Declares a grid typed to goods list rows and the code-behind of the goods dictionary screen,
 * which clears m_IsMoveFocus before loading its XAML and sends each focus refresh to
 * FilterTextBox.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Goods;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Goods
{
	/// <summary>
	/// Таблица для отображения списка справочника товаров
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class GoodsDictionaryItemsDataGrid : GkDataGrid<GoodsInventoryListItemInfo>
	{
	}

	/// <summary>
	/// Отображает список справочника товаров
	/// </summary>
	[ViewModelType(typeof(GoodsListViewModel))]
	public partial class GoodsDictionaryView
	{
		[ExcludeFromCodeCoverage]
		public GoodsDictionaryView()
		{
			// Set before InitializeComponent, so the flag is already off while the XAML loads.
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			Args.SetFocused(
				FocusHelper.Focus("GoodsDictionaryView.FocusFirstFilterTextBox", FilterTextBox));
		}
	}
}
