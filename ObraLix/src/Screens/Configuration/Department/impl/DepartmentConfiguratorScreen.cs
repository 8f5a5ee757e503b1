/*
 * Lists department configuration items using the generic configurator screen base. When the user
 * opens an item, it routes the item to the department editor window through navigation.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Department;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;


namespace ObraLix.Screens.Configuration.Department.impl
{
    public class DepartmentConfiguratorScreen :
        ConfiguratorScreen<IDepartment, CDepartmentCfg>, IDepartmentConfiguratorScreen
    {
        public DepartmentConfiguratorScreen(IDepartmentConfigurator DepartmentConfigurator, IGasKitNavigation GasKitNavigation, ILog Log): base(DepartmentConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_DEPARTMENTCONFIGURATOR, Log)
        {}

        /// <summary>
        /// The base class calls this to edit one department. It returns the result of opening the
        /// department configuration window for that item.
        /// </summary>
        protected override CoreCli.Result OpenItemEditor(IDepartment Item)
        {
            return GasKitNavigation.Window.Cfg.Department(Item);
        }
    }
}
