/*
 * Binds the generic configuration machinery to pump channels. FuelPumpChannelConfigurator passes
 * its configurator, factory, dispatcher service and log straight to the base class.
 * FuelPumpChannelFactory hands typeof(FuelPumpChannel) to its base so that the concrete channel
 * type is created.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLix.Models.Configuration.FuelPumpChannel;
using CoreCli.Log;

namespace ObraLixImpl.Models.Configuration.FuelPumpChannel.impl
{
    internal class FuelPumpChannelConfigurator
        : Configurator<IFuelPumpChannel, CPumpChannel>
        , IFuelPumpChannelConfigurator
    {
        public FuelPumpChannelConfigurator(
            IGkConfigurator<CPumpChannel> GkConfigurator,
            IFuelPumpChannelFactory FuelPumpChannelFactory,
            IDispatcherService DispatcherService,
            ILog Log)
            : base(GkConfigurator, FuelPumpChannelFactory, DispatcherService, Log) { }
    }

    [ExcludeFromCodeCoverage]
    public class FuelPumpChannelFactory
        : ConfigurationItemFactory<IFuelPumpChannel, CPumpChannel>
        , IFuelPumpChannelFactory
    {
        /// <summary>
        /// Passing the concrete type is the factory's only customisation; constructing instances is
        /// left to the base factory.
        /// </summary>
        public FuelPumpChannelFactory() : base(typeof(FuelPumpChannel)) { }
    }
}
