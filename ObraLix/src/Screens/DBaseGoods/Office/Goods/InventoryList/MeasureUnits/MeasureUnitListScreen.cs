/*
 * Hands the measure unit list model to the generic inventory list base under the measure units
 * dictionary screen id, adding no behaviour of its own.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.MeasureUnits
{
    public class MeasureUnitListScreen : InventoryListScreen<COfficeMeasureUnit, IMeasureUnitData, IMeasureUnitList>, IMeasureUnitListScreen
    {
        /// <summary>
        /// COfficeMeasureUnit and IMeasureUnitData bind the base to measure unit entries of the
        /// list passed in.
        /// </summary>
        public MeasureUnitListScreen([NotNull] IMeasureUnitList MeasureUnitsList, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_MEASUREUNITS, MeasureUnitsList, Log)
        {
        }
    }
}
