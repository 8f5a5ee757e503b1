/*
 * Code-behind for the countries dictionary screen: it declares a GkDataGrid subclass for
 * CountriesInventoryListItemInfo rows and focuses the filter text box on refresh.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using LibCsBaseControls;
using LibCsControls;
using LibCsMvvm.ViewModels;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Countries;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Countries
{
  [ExcludeFromCodeCoverage]
	internal class CountriesDictionaryItemsDataGrid : GkDataGrid<CountriesInventoryListItemInfo>
	{
		public CountriesDictionaryItemsDataGrid()
		{
		}
	}

  [ViewModelType(typeof(CountryListViewModel))]
  public partial class CountriesDictionaryView
  {
    [ExcludeFromCodeCoverage]
    public CountriesDictionaryView()
    {
      // Set before InitializeComponent, so it is false while the XAML loads.
      m_IsMoveFocus = false;
      InitializeComponent();
    }

    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      // Focuses FilterTextBox under a named key and records that call's result in Args.
      Args.SetFocused(LibCsBaseControls.Helpers.FocusHelper.FocusHelper.Focus("CountriesDictionaryView.FocusFirstFilterTextBox", FilterTextBox));
    }
  }
}
