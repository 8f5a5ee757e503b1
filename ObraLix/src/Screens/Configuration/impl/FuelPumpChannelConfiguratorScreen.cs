/*
 * Provides the configurator screen for fuel pump channel items. The constructor hands the
 * configurator, navigation and log to the generic configurator base together with this screen's
 * identifier, and the single override supplies how an item is edited.
 */
namespace ObraLix.Screens.Configuration.impl
{
	using CoreCli.Log;

	using VelveTo.Authorization;

	using ObraLix.Models.Configuration.FuelPumpChannel;
	using ObraLix.Screens.Configuration.Common.impl;
	using ObraLix.Screens.Configuration.FuelPumpChannel;
	using ObraLix.Screens.Navigation;

	/// <summary>
	/// FuelPumpChannel configurator screen
	/// </summary>
	[System.Serializable]
	public class FuelPumpChannelConfiguratorScreen : ConfiguratorScreen<IFuelPumpChannel, CoreCs.BaseTypes.CPumpChannel>, IFuelPumpChannelConfiguratorScreen
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="FuelPumpChannelConfigurator">Configurator</param>
		/// <param name="GasKitNavigation">GasKitNavigation</param>
		/// <param name="Log">Log</param>
		public FuelPumpChannelConfiguratorScreen(
			IFuelPumpChannelConfigurator FuelPumpChannelConfigurator,
			IGasKitNavigation GasKitNavigation,
			ILog Log)
				: base(
					FuelPumpChannelConfigurator,
					GasKitNavigation,
					UiScreens.screen_CONFIGURATOR_FUELPUMPCHANNELCONFIGURATOR,
					Log)
		{
		}

		/// <summary>
		/// Open item editor
		/// </summary>
		/// <param name="Item">Item</param>
		/// <returns>Result</returns>
		protected override CoreCli.Result OpenItemEditor(IFuelPumpChannel Item)
		{
			// Opens the fuel pump channel editor window through navigation for the given item, and
			// returns that call's result unchanged as the result of opening the editor.
			return GasKitNavigation.Window.Cfg.FuelPumpChannel(Item);
		}
	}
}
