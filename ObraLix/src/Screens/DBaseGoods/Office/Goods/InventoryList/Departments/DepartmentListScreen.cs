/*
 * Hands the department list model to the generic InventoryListScreen base together with the
 * departments dictionary screen id, the navigation service and the logger, and adds no behaviour
 * of its own.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Departments
{
    public class DepartmentListScreen : InventoryListScreen<CDepartment, IDepartmentData, IDepartmentList>, IDepartmentListScreen
    {
        /// <summary>
        /// The element, data and list types given to the base bind that base to departments, so the
        /// base receives IDepartmentData entries.
        /// </summary>
        public DepartmentListScreen([NotNull] IDepartmentList DepartmentList, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_DICTIONARIES_DEPARTMENTS, DepartmentList, Log)
        {
        }
    }
}
