/*
 * Code-behind for the suppliers catalog screen: it declares a GkDataGrid subclass over
 * SuppliersDescriptionDocumentItemData rows and, after each view model change, passes the named
 * grid to SuppliersDescriptionDocumentScreenViewModel.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Suppliers;
using Catel.Windows.Controls;
using System.Windows.Controls;
using LibCsBaseControls;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Catalogs.Suppliers
{
  [ExcludeFromCodeCoverage]
  internal class SuppliersCatalogItemsDataGrid : GkDataGrid<SuppliersDescriptionDocumentItemData>
  {
    public SuppliersCatalogItemsDataGrid()
				{
				}
  }

  [ViewModelType(typeof(SuppliersDescriptionDocumentScreenViewModel))]
	public partial class SuppliersCatalogView
	{
    [ExcludeFromCodeCoverage]
		public SuppliersCatalogView()
		{
			InitializeComponent();
		}

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();
      var viewModel = ViewModel as SuppliersDescriptionDocumentScreenViewModel;

      if (viewModel == null)
        return;

      // Called after the base handler, and again for every new view model, so each one is given
      // this grid.
      viewModel.SetDocumentItemsGrid(suppliersCatalogItemsDataGrid);            
    }
	}
}
