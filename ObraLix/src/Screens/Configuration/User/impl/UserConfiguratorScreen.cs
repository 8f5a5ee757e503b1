/*
 * User configurator screen. The generic configurator base handles the user items and gets its
 * screen identifier from this class.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using LibCsControls.Behaviors;

namespace ObraLix.Screens.Configuration.User.impl
{
	[Serializable]
	public class UserConfiguratorScreen
		: ConfiguratorScreen<IUser, CUser>
			, IUserConfiguratorScreen
	{
		public UserConfiguratorScreen(IUserConfigurator UserConfigurator,
			IGasKitNavigation GasKitNavigation, ILog Log)
			: base(UserConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_USERCONFIGURATOR, Log)
		{
		}


		protected override CoreCli.Result OpenItemEditor(IUser Item)
		{
			// Editing one user opens the user configuration window, and the navigation result is
			// returned as is.
			return GasKitNavigation.Window.Cfg.User(Item);
		}
	}
}
