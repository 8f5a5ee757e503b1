/*
 * Work place configurator screen. It is built on the generic ConfiguratorScreen with the work
 * place configurator and the work place configurator screen id.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.WorkPlace {
	public class WorkPlaceConfiguratorScreen : ConfiguratorScreen<IWorkPlace, CWorkPlace>, IWorkPlaceConfiguratorScreen {
		public WorkPlaceConfiguratorScreen ( IWorkPlaceConfigurator WorkPlaceConfigurator, IGasKitNavigation GasKitNavigation, ILog Log ) :
			base( WorkPlaceConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_WORKPLACECONFIGURATOR, Log ) {
		}

		/// <summary>
		/// Opens the selected work place's editor window through the navigation's configuration
		/// windows and returns that call's Result.
		/// </summary>
		protected override Result OpenItemEditor ( IWorkPlace Item ) {
			return GasKitNavigation.Window.Cfg.WorkPlace( Item );
		}
	}
}
