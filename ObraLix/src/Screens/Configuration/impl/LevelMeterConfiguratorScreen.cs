/*
 * Level meter configurator screen. It layers the level meter screen identifier and an editor hook
 * over the generic configurator base, which holds the item handling shared with the other
 * configurator screens.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.LevelMeter;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using LibCsControls.Behaviors;

namespace ObraLix.Screens.Configuration.impl
{
	[Serializable]
	public class LevelMeterConfiguratorScreen : ConfiguratorScreen<ILevelMeter, CLevelMeter>
		, ILevelMeterConfiguratorScreen
	{
		public LevelMeterConfiguratorScreen(ILevelMeterConfigurator LevelMeterConfigurator,
			IGasKitNavigation GasKitNavigation, ILog Log)
			: base(LevelMeterConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_LEVELMETERCONFIGURATOR, Log)
		{
		}


		protected override CoreCli.Result OpenItemEditor(ILevelMeter Item)
		{
			// Editing a level meter opens its configuration window, and the result of the
			// navigation call is returned unchanged.
			return GasKitNavigation.Window.Cfg.LevelMeter(Item);
		}
	}
}
