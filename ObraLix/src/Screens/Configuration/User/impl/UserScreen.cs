/*
 * User item screen that only wires the user configurator and its screen identifier into the
 * checkable-item base, which supplies all behaviour.
 */
using System;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.Common.impl;
using CoreCli.Log;

namespace ObraLix.Screens.Configuration.User.impl
{
	[Serializable]
	public class UserScreen : CheckableItemScreen<IUser, CoreCs.BaseTypes.CUser>, IUserScreen
	{
		public UserScreen(IUserConfigurator UserConfigurator, ILog Log)
			: base(UserConfigurator, UiScreens.screen_CONFIGURATOR_USER, Log)
		{
		}
	}
}
