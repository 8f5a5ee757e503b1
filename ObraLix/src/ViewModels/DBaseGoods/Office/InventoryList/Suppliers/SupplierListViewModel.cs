/*
 * A supplier-only inventory list screen, with the shared list behaviour in the generic base class.
 * This subclass builds the per-row info objects, keeps only supplier nodes, and opens the supplier
 * catalog. The base class calls these overrides, and the navigation service injected here is used
 * only when the catalog is requested.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.InventoryList;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.Pos.Common;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Suppliers;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Suppliers
{
public class SupplierListViewModel : InventoryListViewModel<COfficeGoodsNode, INodeData, SuppliersInventoryListItemInfo, INodeList, COfficeSupplier, ISupplierDescriptionDocument, ISupplier>
{
	/// <summary>
	/// Held only for OpenItemCatalogScreen; the base class receives every other dependency.
	/// </summary>
	private readonly IGasKitNavigation m_GasKitNavigation;

	public SupplierListViewModel(ISupplierListScreen SupplierListScreen, ISupplierDescriptionList SupplierDescriptionList, IItemsCollectionViewFactory ItemsCollectionViewFactory, IGkCommandFactory GkCommandFactory, IValueEditorFactory ValueEditorFactory, IGasKitNavigation GasKitNavigation, IConfigurationInfoManager ConfigurationInfoManager, ILog Log)
		: base(SupplierListScreen, SupplierDescriptionList, ItemsCollectionViewFactory, GkCommandFactory, ValueEditorFactory, ConfigurationInfoManager, Log)
	{
		m_GasKitNavigation = GasKitNavigation;
	}

	/// <summary>
	/// Each row gets ItemManager as its node list, so all rows read the same filter value when
	/// deciding visibility.
	/// </summary>
	protected override SuppliersInventoryListItemInfo GetItemInfo(INodeData Item)
	{
		return new SuppliersInventoryListItemInfo(Item, ItemManager);
	}

	protected override Boolean IsCorrectItem(INodeData Item)
	{
		// A null item is rejected before NodeType is read, which avoids a null dereference; any
		// non-supplier node type is excluded from this list.
		return Item != null && Item.NodeType.GetVal() == TNodeTypes.Suppliers;
	}

	protected override Result OpenItemCatalogScreen()
	{
		// The null argument is forwarded unchanged, and the navigation Result is returned so the
		// base class can react to a failed open.
		Result Res = m_GasKitNavigation.Window.Pos.CatalogSuppliers(null);
		return Res;
	}
}

}
