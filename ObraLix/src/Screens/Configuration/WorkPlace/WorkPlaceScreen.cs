/*
 * Editor screen for a single work place. It reuses ConfiguratorItemScreen with the work place
 * configurator and its screen id, and adds no behavior.
 */
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Common.impl;

namespace ObraLix.Screens.Configuration.WorkPlace {
	public class WorkPlaceScreen : ConfiguratorItemScreen<IWorkPlace, CWorkPlace>, IWorkPlaceScreen {
		public WorkPlaceScreen ( IWorkPlaceConfigurator WorkPlaceConfigurator, ILog Log ) :
			base( WorkPlaceConfigurator, UiScreens.screen_CONFIGURATOR_WORKPLACE, Log ) {
		}
	}
}
