/*
 * Level meter channel configurator screen. The generic configurator base manages the channel
 * items, and this class adds only its screen identifier and the editor hook below, so the
 * behaviour is the same as the other configurator screens.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.LevelMeterChannel;
using ObraLix.Screens.Navigation;
using CoreCli.Log;
using LibCsControls.Behaviors;

namespace ObraLix.Screens.Configuration.impl
{
	[Serializable]
	public class LevelMeterChannelConfiguratorScreen
		: ConfiguratorScreen<ILevelMeterChannel, CLevelMeterChannel>
		, ILevelMeterChannelConfiguratorScreen
	{
		public LevelMeterChannelConfiguratorScreen(
			ILevelMeterChannelConfigurator LevelMeterChannelConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
			: base(LevelMeterChannelConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_LEVELMETERCHANNELCONFIGURATOR, Log)
		{
		}


		protected override CoreCli.Result OpenItemEditor(ILevelMeterChannel Item)
		{
			// Opens the channel editor window for the given item through the navigation's
			// configuration windows and passes back the navigation result without checking it.
			return GasKitNavigation.Window.Cfg.LevelMeterChannel(Item);
		}
	}
}
