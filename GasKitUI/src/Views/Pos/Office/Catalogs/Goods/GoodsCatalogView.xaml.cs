/*
 * Code-behind for the goods catalog screen: it declares a non-generic GkDataGrid subclass for
 * GoodsDescriptionDocumentItemData rows and, whenever the view model changes, passes the named
 * grid to it through SetDocumentItemsGrid.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods;
using Catel.Windows.Controls;
using System.Windows.Controls;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods.Data;
using LibCsBaseControls;
using LibCsControls;

namespace GasKitUI.Views.Pos.Office.Catalogs.Goods
{
  [ExcludeFromCodeCoverage]
  internal class GoodsCatalogItemsDataGrid : GkDataGrid<GoodsDescriptionDocumentItemData>
  {
    public GoodsCatalogItemsDataGrid()
				{
				}
  }

  [ViewModelType(typeof(GoodsDescriptionDocumentViewModel))]
	public partial class GoodsCatalogView
	{
    [ExcludeFromCodeCoverage]
		public GoodsCatalogView()
		{
			InitializeComponent();
		}

    protected override void OnViewModelChanged()
    {
      base.OnViewModelChanged();
      var viewModel = ViewModel as GoodsDescriptionDocumentViewModel;

      // The as-cast gives null when no view model is set or it has another type, and then the grid
      // is not passed.
      if (viewModel == null)
        return;

      viewModel.SetDocumentItemsGrid(goodsCatalogItemsDataGrid);            
    }
	}
}
