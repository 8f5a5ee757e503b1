/*
 * Exposes trade items as a configurator by passing the source configurator, item factory,
 * dispatcher service and log straight to the generic Configurator base; the class adds no
 * behaviour of its own.
 */
using Catel.Data;

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCs.Services;

using CoreCli.Log;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;

using ObraLixImpl.Models.Configuration.Common.impl;



namespace ObraLixImpl.Models.Configuration.Trade.impl
{
    internal class TradeConfigurator : Configurator<ITrade, CMisc>,
                                       ITradeConfigurator
    {
        public TradeConfigurator(IGkConfigurator<CMisc> GkConfigurator, IItemFactory<ITrade, CMisc, IGkConfigurator<CMisc>> ItemFactory, IDispatcherService DispatcherService, ILog Log)
        : base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {}
    }
}
