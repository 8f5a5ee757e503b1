/*
 * Ties the generic configurator base to module items, passing it the module backend, factory,
 * dispatcher and log; it adds no behaviour.
 */
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Module;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;

namespace ObraLixImpl.Models.Configuration.Module.impl
{
	class ModuleConfigurator : Configurator<IModule, CModule>, IModuleConfigurator
	{

		/// <summary>
		/// All four dependencies go unchanged to the base constructor.
		/// </summary>
		public ModuleConfigurator(IGkModulesConfigurator Configurator, IModuleFactory ModuleFactory, IDispatcherService DispatcherService, ILog Log)
			: base(Configurator, ModuleFactory, DispatcherService, Log)
		{
		}
	}
}
