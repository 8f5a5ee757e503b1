/*
 * Drives the office measure unit list screen on the shared inventory list view model. It builds a
 * MeasureUnitsInventoryListItemInfo row for each measure unit record, accepts every record, and
 * opens the measurable units catalog through navigation.
 */
using CommandFactory = ObraLix.ViewModels.Commands.factories.IGkCommandFactory;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common;
using Log = CoreCli.Log.ILog;
using MeasureUnitsList = ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitListScreen;
using Result = CoreCli.Result;
using IGasKitNavigation = ObraLix.Screens.Navigation.IGasKitNavigation;
using IConfigurationInfoManager = ObraLix.Models.Pos.Common.IConfigurationInfoManager;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.MeasureUnits
{
    /// <summary>
    /// COfficeMeasureUnit fills both the first and the fifth type arguments, where the goods list
    /// uses CGoods and COfficeGood in those places.
    /// </summary>
    public class MeasureUnitListViewModel : InventoryListViewModel<
                                            CoreCs.BaseTypes.COfficeMeasureUnit,
                                            Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitData,
                                            MeasureUnitsInventoryListItemInfo,
                                            Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitList,
                                            CoreCs.BaseTypes.COfficeMeasureUnit,
                                            Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.IMeasureUnitDescriptionDocument,
                                            Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.IMeasureUnit>
    {
        #region Fields

        private readonly IGasKitNavigation m_GasKitNavigation;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameter order differs from the base call: GasKitNavigation sits between the
        /// command factory and the value editor factory, and it is the only argument this class
        /// keeps for itself.
        /// </summary>
        public MeasureUnitListViewModel(MeasureUnitsList MeasureUnitListScreen,
                                        Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.IMeasureUnitDescriptionList MeasureUnitDescriptionList,
                                        IItemsCollectionViewFactory ItemsCollectionViewFactory,
                                        CommandFactory GkCommandFactory,
                                        IGasKitNavigation GasKitNavigation,
                                        IValueEditorFactory ValueEditorFactory,
                                        IConfigurationInfoManager ConfigurationInfoManager,
                                        Log Log) : base(MeasureUnitListScreen,
                                                        MeasureUnitDescriptionList,
                                                        ItemsCollectionViewFactory,
                                                        GkCommandFactory,
                                                        ValueEditorFactory,
                                                        ConfigurationInfoManager,
                                                        Log)
        {
            m_GasKitNavigation = GasKitNavigation;
        }

        #endregion

        #region Methods

        protected override MeasureUnitsInventoryListItemInfo GetItemInfo(Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitData Item)
        {
            // Rows get only the record and the item manager; unlike goods rows, they have no
            // linked department, country or unit lookups.
            return new MeasureUnitsInventoryListItemInfo(Item, ItemManager);
        }

        protected override bool IsCorrectItem(Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.IMeasureUnitData Item)
        {
            // Every measure unit record is accepted.
            return true;
        }

        protected override Result OpenItemCatalogScreen()
        {
            // Passes null to CatalogMeasurableUnits rather than a selected unit.
            return m_GasKitNavigation.Window.Pos.CatalogMeasurableUnits(null);
        }

        #endregion
    }
}
