/*
 * Pairs a grid typed to base measure unit list rows with the code-behind of the measure units
 * dictionary screen; the screen clears m_IsMoveFocus before loading its XAML and focuses
 * FilterTextBox on every focus refresh.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.MeasureUnits;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Dictionaries.MeasureUnits
{
	/// <summary>
	/// Таблица для отображения списка справочника базовых единиц измерения
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class MeasureUnitsDictionaryItemsDataGrid
		: GkDataGrid<MeasureUnitsInventoryListItemInfo>
	{
	}

	/// <summary>
	/// Отображает список справочника единиц измерений
	/// </summary>
	[ViewModelType(typeof(MeasureUnitListViewModel))]
	public partial class MeasureUnitsDictionaryView
	{
		[ExcludeFromCodeCoverage]
		public MeasureUnitsDictionaryView()
		{
			// Assigned ahead of InitializeComponent, so the flag is already false during XAML
			// loading.
			m_IsMoveFocus = false;
			InitializeComponent();
		}

		protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
		{
			Args.SetFocused(
				FocusHelper.Focus("MeasureUnitsDictionaryView.FocusFirstFilterTextBox",
					FilterTextBox));
		}
	}
}
