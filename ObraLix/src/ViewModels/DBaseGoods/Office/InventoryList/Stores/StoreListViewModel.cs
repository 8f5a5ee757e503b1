/*
 * Shows an inventory list of stores by specializing a generic inventory list view model with node,
 * node data, item info, node list, store and description types. The constructor passes almost
 * every dependency to the base class and keeps only the navigation service for itself. The three
 * overrides supply the store-specific behaviour: wrapping node data into a list item info,
 * deciding which node types count as valid items, and opening the store catalog window through
 * navigation.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Stores
{
    using CommandFactory = ViewModels.Commands.factories.IGkCommandFactory;
    using CoreCs.Collections;
    using CoreCs.Values.common.Value;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
    using Log = CoreCli.Log.ILog;
    using StoreDescriptionList = Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.IStoreDescriptionList;
    using StoresList = Screens.DBaseGoods.Office.Goods.InventoryList.Stores.IStoreListScreen;
    using IConfigurationInfoManager = Models.Pos.Common.IConfigurationInfoManager;
    using IGasKitNavigation = Screens.Navigation.IGasKitNavigation;
    using Result = CoreCli.Result;

    /// <summary>
    /// The seven type arguments fix which node, item info, store and description types the
    /// inherited list logic works with.
    /// </summary>
    public class StoreListViewModel : InventoryListViewModel<CoreCs.BaseTypes.COfficeGoodsNode,
                                                             Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData,
                                                             StoresInventoryListItemInfo,
                                                             Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeList,
                                                             CoreCs.BaseTypes.COfficeStore,
                                                             Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.IStoreDescriptionDocument,
                                                             Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.IStore>
    {
        #region Readonly & Static Fields

        /// <summary>
        /// Used only by OpenItemCatalogScreen; the base constructor is not given it.
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;

        #endregion Readonly & Static Fields

        #region Constructors

        public StoreListViewModel(
            StoresList StoreListScreen,
            StoreDescriptionList StoreDescriptionList,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            CommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory,
            IGasKitNavigation GasKitNavigation,
            IConfigurationInfoManager ConfigurationInfoManager,
            Log Log) : base(StoreListScreen,
                            StoreDescriptionList,
                            ItemsCollectionViewFactory,
                            GkCommandFactory,
                            ValueEditorFactory,
                            ConfigurationInfoManager,
                            Log)
        {
            m_GasKitNavigation = GasKitNavigation;
        }

        #endregion Constructors

        #region Methods

        #region Overrides

        protected override StoresInventoryListItemInfo GetItemInfo(Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData Item)
        {
            // Each call builds a new item info object from the node data and the ItemManager
            // inherited from the base class.
            return new StoresInventoryListItemInfo(Item, ItemManager);
        }

        protected override bool IsCorrectItem(Models.DBaseGoods.Office.Goods.InventoryList.Nodes.INodeData Item)
        {
            // A null node is rejected before NodeType is read, so the property access below never
            // runs on a missing item.
            if (Item == null)
            {
                return false;
            }

            // GetVal reads the node's type once, so the switch below compares a plain enum value.
            VelveTo.Office.Goods.InventoryList.TNodeTypes NodeType = Item.NodeType.GetVal();

            // Five node types are accepted and three are rejected; for example, an NtGroup node
            // returns true while an NtDepartment node returns false.
            switch (NodeType)
            {
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.Nt1C:
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.AZS:
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.NtGroup:
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.NtProviders:
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.NtDepartments:
                    return true;

                case VelveTo.Office.Goods.InventoryList.TNodeTypes.Undefined:
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.Supplier:
                case VelveTo.Office.Goods.InventoryList.TNodeTypes.NtDepartment:
                    return false;
            }

            // Any enum value not named in the cases above reaches this line and is rejected as
            // well.
            return false;
        }

        protected override Result OpenItemCatalogScreen()
        {
            // Passes null rather than any item from this list and returns the navigation call's
            // Result unchanged.
            return m_GasKitNavigation.Window.Pos.CatalogStores(null);
        }

        #endregion Overrides

        #endregion Methods
    }
}
