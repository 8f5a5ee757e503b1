/*
 * Code-behind for the stores catalog screen: it declares a GkDataGrid subclass for
 * StoresDescriptionDocumentItemData rows and gives the named grid to the view model whenever that
 * view model changes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Stores;
using Catel.Windows.Controls;
using System.Windows.Controls;
using LibCsBaseControls;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Catalogs.Stores
{
  [ExcludeFromCodeCoverage]
  internal class StoresCatalogItemsDataGrid : GkDataGrid<StoresDescriptionDocumentItemData>
  {
    public StoresCatalogItemsDataGrid()
				{
				}
  }

  [ViewModelType(typeof(StoresDescriptionDocumentScreenViewModel))]
	public partial class StoresCatalogView
	{
    [ExcludeFromCodeCoverage]
		public StoresCatalogView()
		{
			InitializeComponent();
		}

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();
      var viewModel = ViewModel as StoresDescriptionDocumentScreenViewModel;

      // A null or differently typed view model ends the method without touching the grid.
      if (viewModel == null)
        return;

      viewModel.SetDocumentItemsGrid(storesCatalogItemsDataGrid);            
    }
	}
}
