/*
 * Countries catalog view that, whenever its view model is set, hands its typed items grid to that
 * view model.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Countries;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Office.Catalogs.Countries
{
  [ExcludeFromCodeCoverage]
  internal class CountriesCatalogItemsDataGrid : GkDataGrid<CountriesDescriptionDocumentItemData>
  {
    public CountriesCatalogItemsDataGrid()
    {
    }
  }

  [ViewModelType(typeof(CountriesDescriptionDocumentScreenViewModel))]	
  public partial class CountriesCatalogView
  {
    [ExcludeFromCodeCoverage]
    public CountriesCatalogView()
    {
      InitializeComponent();
    }

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();

      var vm = this.ViewModel as CountriesDescriptionDocumentScreenViewModel;
      if (vm == null)
        return;

      // This runs after the base handling; a null or differently typed view model leaves the grid
      // unregistered.
      vm.SetDocumentItemsGrid(countriesCatalogItemsDataGrid);
    }
  }
}
