/*
 * Row info for the warehouse list that decides whether a row matches the list's current text
 * filter.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Warehouses
{
	public class WarehousesInventoryListItemInfo : InventoryListItemInfo<COfficeGoodsNode, INodeData> 
	{
		public WarehousesInventoryListItemInfo(INodeData NodeData, INodeList NodeList) : base(NodeData, NodeList) { }

		public override bool IsVisible
		{
			get
			{
				// Short-circuit order matters: an empty filter shows every row without reading
				// DictionaryItem, and otherwise name, Id text and properties are tried in turn.
				// For example, filter "main" matches a warehouse named "Main Store".
				return (String.IsNullOrEmpty(m_ItemManager.Filter.GetVal()) 
				        || DictionaryItem.Name.GetVal().ContainsIgnoreCase(m_ItemManager.Filter.GetVal())
				        || (DictionaryItem.Id.ToString().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
				        || IsPropertiesForFilterContainsSubstring(m_ItemManager.Filter.GetVal()));
			}
		}
	}
}
