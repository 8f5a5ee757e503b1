/*
 * Code-behind for the measure units catalog screen: it declares a GkDataGrid subclass over
 * MeasureUnitsDescriptionDocumentItemData rows and hands the named grid to each new
 * MeasureUnitsDescriptionDocumentScreenViewModel it gets.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.MeasureUnits;
using Catel.Windows.Controls;
using System.Windows.Controls;
using LibCsBaseControls;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Catalogs.MeasureUnits
{
  [ExcludeFromCodeCoverage]
  internal class MeasureUnitsCatalogItemsDataGrid : GkDataGrid<MeasureUnitsDescriptionDocumentItemData>
  {
    public MeasureUnitsCatalogItemsDataGrid()
				{
				}
  }

  [ViewModelType(typeof(MeasureUnitsDescriptionDocumentScreenViewModel))]
	public partial class MeasureUnitsCatalogView
	{
    [ExcludeFromCodeCoverage]
		public MeasureUnitsCatalogView()
		{
			InitializeComponent();
		}

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();
      var viewModel = ViewModel as MeasureUnitsDescriptionDocumentScreenViewModel;

      if (viewModel == null)
        return;

      // This runs on every view model change, so a replacement view model also receives the grid,
      // not only the first one.
      viewModel.SetDocumentItemsGrid(measureUnitsCatalogItemsDataGrid);            
    }
	}
}
