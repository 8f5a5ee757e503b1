/*
 * Declares a non-generic subclass of GkDataGrid over DepartmentsInventoryListItemInfo rows for the
 * departments dictionary; it adds no members of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using LibCsControls;
using LibCsMvvm.ViewModels;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Departments;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Departments
{
  [ExcludeFromCodeCoverage]
	internal class DepartmentsDictionaryItemsDataGrid : GkDataGrid<DepartmentsInventoryListItemInfo>
	{
		public DepartmentsDictionaryItemsDataGrid()
		{
		}
	}
}
