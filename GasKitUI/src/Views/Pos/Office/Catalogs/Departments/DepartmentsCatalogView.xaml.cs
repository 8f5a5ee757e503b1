/*
 * Departments catalog view that, whenever its view model is set, hands its typed items grid to
 * that view model.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Departments;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Office.Catalogs.Departments
{
  [ExcludeFromCodeCoverage]
  internal class DepartmentsCatalogItemsDataGrid : GkDataGrid<DepartmentsDescriptionDocumentItemData>
  {
    public DepartmentsCatalogItemsDataGrid()
    {
    }
  }

  [ViewModelType(typeof(DepartmentsDescriptionDocumentScreenViewModel))]
  public partial class DepartmentsCatalogView
  {
    [ExcludeFromCodeCoverage]
    public DepartmentsCatalogView()
    {
      InitializeComponent();
    }

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();

      var vm = this.ViewModel as DepartmentsDescriptionDocumentScreenViewModel;
      if (vm == null)
        return;

      // This runs after the base handling; a null or differently typed view model leaves the grid
      // unregistered.
      vm.SetDocumentItemsGrid(departmentsCatalogItemsDataGrid);
    }
  }
}
