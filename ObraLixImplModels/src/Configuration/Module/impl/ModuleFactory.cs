/*
 * Factory for module configuration items; it tells the base factory to build the concrete Module
 * type for the IModule/CModule pair.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLix.Models.Configuration.Module;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.Module.impl
{
	[ExcludeFromCodeCoverage]
	public class ModuleFactory : ConfigurationItemFactory<IModule, CModule>, IModuleFactory
	{
		public ModuleFactory()
			: base(typeof(Module))
		{
		}
	}
}
