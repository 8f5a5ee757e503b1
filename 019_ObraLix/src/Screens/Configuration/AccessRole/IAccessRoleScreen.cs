using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using VelveTo.Authorization;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.AccessRole
{
    public interface IAccessRoleScreen : IConfiguratorItemScreen<IAccessRole, CAccessRole>
    {
    }
}
