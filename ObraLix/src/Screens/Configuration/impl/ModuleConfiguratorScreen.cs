/*
 * Module configurator screen that adds a grouping choice and stored expander states to the generic
 * configurator base. The grouping lives in a dispatcher editable value that is exposed only as an
 * IValue, so this class changes it only through SetGrouping. Editing an item opens the module
 * window through navigation.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Module;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Common;
using CoreCli.Log;
using LibCsControls.Behaviors;
using CoreCli;

namespace ObraLix.Screens.Configuration.impl
{
	[Serializable]
	public class ModuleConfiguratorScreen
		: ConfiguratorScreen<IModule, CModule>
		, IModuleConfiguratorScreen
	{
		/// <summary>
		/// Starts at grouping by status, so the list is grouped before any SetGrouping call.
		/// </summary>
		private readonly DispatcherEditableValue<ModuleGrouping?> m_CurrentGrouping =
			new DispatcherEditableValue<ModuleGrouping?>(ModuleGrouping.Status);

		public ModuleConfiguratorScreen(
			IModuleConfigurator ModuleConfigurator, IGasKitNavigation GasKitNavigation, ILog Log)
			: base(ModuleConfigurator, GasKitNavigation, UiScreens.screen_CONFIGURATOR_MODULECONFIGURATOR, Log)
		{
			// Each screen instance gets its own expander storage, set once here.
			ExpanderStates = new GenericExpanderStateStorage();
		}


		//==========================================================================================
		// Current grouping
		public IValue<ModuleGrouping?> CurrentGrouping
		{
			get { return m_CurrentGrouping; }
		}
		//==========================================================================================
		// Expander states
		public IExpanderStateStorage ExpanderStates { get; private set; }


		protected override CoreCli.Result OpenItemEditor(IModule Item)
		{
			return GasKitNavigation.Window.Cfg.Module(Item);
		}

		public CoreCli.Result SetGrouping(ModuleGrouping? Value)
		{
			// A null grouping is refused with InvalidState and leaves the current one in place.
			// For example, SetGrouping(null) on a new screen keeps Status.
			if (!Value.HasValue) return Result.InvalidState;

			m_CurrentGrouping.Value = Value;
			return CoreCli.Result.Ok;
		}
	}
}
