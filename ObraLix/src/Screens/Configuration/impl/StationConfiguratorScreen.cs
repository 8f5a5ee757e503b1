/*
 * Station configurator screen on the configurator access base. It does not handle item lists.
 * Instead it stores the station configurator it receives and exposes it through a read-only public
 * property.
 */
using System;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Station;
using ObraLix.Screens.Configuration.Common.impl;
using CoreCli.Log;


namespace ObraLix.Screens.Configuration.impl
{
	[Serializable]
	public class StationConfiguratorScreen
		: ConfiguratorAccessScreenBase
		, IStationConfiguratorScreen
	{
		public StationConfiguratorScreen(IStationConfigurator StationConfigurator, ILog Log)
			: base(StationConfigurator, UiScreens.screen_CONFIGURATOR_STATIONCONFIGURATOR, Log)
		{
			// The base constructor has already been given the same argument by this point. This
			// check only guarantees that the stored property is never null once construction
			// succeeds.
			Catel.Argument.IsNotNull("StationConfigurator", StationConfigurator);
			this.StationConfigurator = StationConfigurator;
		}
		//==========================================================================================
		// StationConfigurator
		public IStationConfigurator StationConfigurator { get; private set; }
	}
}
