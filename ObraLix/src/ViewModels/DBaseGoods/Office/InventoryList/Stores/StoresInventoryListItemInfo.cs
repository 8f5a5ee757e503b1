/*
 * Presents one goods node record as a store row in the inventory list and adds only the visibility
 * rule to the base row.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Stores
{
    using CoreCs.Tools.String;
    using CoreCs.Values.common.Value;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
    using COfficeGoodsNode = CoreCs.BaseTypes.COfficeGoodsNode;
    using INodeData = Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData;
    using INodeList = Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList;

    public class StoresInventoryListItemInfo : InventoryListItemInfo<COfficeGoodsNode, INodeData>
    {
        #region Constructors

        public StoresInventoryListItemInfo(
            INodeData NodeData,
            INodeList NodeList) : base(NodeData, NodeList)
        {
        }

        #endregion Constructors

        #region Properties

        public override bool IsVisible
        {
            get
            {
                // Same rule as the goods row: hidden only when a non-empty filter matches none of
                // the name, the Id text and the property check.
                return !((!string.IsNullOrEmpty(m_ItemManager.Filter.GetVal())) &&
                         (!DictionaryItem.Name.GetVal().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
                         && (!DictionaryItem.Id.ToString().ContainsIgnoreCase(m_ItemManager.Filter.GetVal()))
                         && (!IsPropertiesForFilterContainsSubstring(m_ItemManager.Filter.GetVal())));
            }
        }

        #endregion Properties
    }
}
