/*
 * Code-behind for the warehouses catalog screen: it declares a GkDataGrid subclass for
 * WarehousesDescriptionDocumentItemData rows and passes the named grid to the view model each time
 * it changes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Warehouses;
using Catel.Windows.Controls;
using System.Windows.Controls;
using LibCsBaseControls;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Catalogs.Warehouses
{
  [ExcludeFromCodeCoverage]
  internal class WarehousesCatalogItemsDataGrid : GkDataGrid<WarehousesDescriptionDocumentItemData>
  {
    public WarehousesCatalogItemsDataGrid()
				{
				}
  }

  [ViewModelType(typeof(WarehousesDescriptionDocumentScreenViewModel))]
	public partial class WarehousesCatalogView
	{
    [ExcludeFromCodeCoverage]
		public WarehousesCatalogView()
		{
			InitializeComponent();
		}

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();
      var viewModel = ViewModel as WarehousesDescriptionDocumentScreenViewModel;

      // The grid is only handed over when the view model is a
      // WarehousesDescriptionDocumentScreenViewModel; otherwise the method returns.
      if (viewModel == null)
        return;

      viewModel.SetDocumentItemsGrid(warehousesCatalogItemsDataGrid);            
    }
	}
}
