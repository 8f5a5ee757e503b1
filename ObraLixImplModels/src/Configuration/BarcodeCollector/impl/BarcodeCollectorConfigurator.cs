/*
 * Exposes barcode collector models by wiring the gateway configurator, an item factory, the
 * dispatcher and a log into the shared Configurator base, which holds all the behaviour.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;

using VelveTo.Configurator;
using VelveTo.Configurator.BarcodeCollector;
using VelveTo.ConfiguratorV2;

using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;

using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.impl
{
	class BarcodeCollectorConfigurator
		:	Configurator<IBarcodeCollector, CBarcodeCollector>,
			IBarcodeCollectorConfigurator
	{
		/// <summary>
		/// Adds nothing of its own; every argument goes unchanged to the base.
		/// </summary>
		public BarcodeCollectorConfigurator(
			IGkConfigurator<CBarcodeCollector>       GkConfigurator,
			IItemFactory<IBarcodeCollector, CBarcodeCollector, IGkConfigurator<CBarcodeCollector>>  ItemFactory,
			IDispatcherService        DispatcherService,
			ILog                      Log
			)
			: base(GkConfigurator, ItemFactory, DispatcherService, Log)
		{
		}
	}
}
