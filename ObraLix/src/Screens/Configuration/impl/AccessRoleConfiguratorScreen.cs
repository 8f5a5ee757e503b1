/*
 * Access-role list screen: the generic ConfiguratorScreen base handles list work over the
 * access-role configurator. This subclass only supplies the screen identifier and the way one role
 * is opened for editing.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration.AccessRole;

using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using CoreCli;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.impl
{
    public class AccessRoleConfiguratorScreen : ConfiguratorScreen<IAccessRole, CAccessRole>, IAccessRoleConfiguratorScreen
    {
        public AccessRoleConfiguratorScreen(IAccessRoleConfigurator AccessRoleConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
            :base(AccessRoleConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_ACCESSROLECONFIGURATOR, Log)
        {
            
        }

        /// <summary>
        /// Hook the base calls to edit one role. It opens the access-role window from the Cfg
        /// navigation group and returns that navigation Result unchanged.
        /// </summary>
        protected override Result OpenItemEditor(IAccessRole Item)
        {
            return GasKitNavigation.Window.Cfg.AccessRole(Item);
        }
    }
}
