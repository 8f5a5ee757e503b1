using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using LibCsControls.Behaviors;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.User
{
    public interface IUserConfiguratorScreen : IConfiguratorScreen<IUser, CUser>
    {
    }
}
