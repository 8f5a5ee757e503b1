/*
 * Presents a node list as the suppliers dictionary screen by passing it to the generic inventory
 * list base with the suppliers screen id.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Suppliers
{
    public class SupplierListScreen : InventoryListScreen<COfficeGoodsNode, INodeData, INodeList>, ISupplierListScreen
    {
        /// <summary>
        /// Stores and warehouses use the same node types, so only the screen id and
        /// IScreenListScreen interface set this screen apart.
        /// </summary>
        public SupplierListScreen([NotNull] INodeList List, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_SUPPLIERS, List, Log)
        {
        }
    }
}
