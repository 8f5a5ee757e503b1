/*
 * Editor screen for one access role. All editing behaviour comes from ConfiguratorItemScreen, and
 * this class only binds that base to the access-role configurator and the access-role screen
 * identifier.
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

namespace ObraLix.Screens.Configuration.impl
{
    public class AccessRoleScreen : ConfiguratorItemScreen<IAccessRole, CAccessRole>, IAccessRoleScreen
    {
        public AccessRoleScreen(IAccessRoleConfigurator AccessRoleConfigurator, ILog Log)
            :base(AccessRoleConfigurator, UiScreens.screen_CONFIGURATOR_ACCESSROLE, Log)
        {
            
        }

    }
}
