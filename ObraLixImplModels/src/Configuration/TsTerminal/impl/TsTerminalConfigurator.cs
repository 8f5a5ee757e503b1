/*
 * Configurator for terminal models that passes the source configurator, item factory, dispatcher
 * service and log to the generic Configurator base and only sets the comparer it uses.
 */
using Catel.Data;

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCs.Services;

using CoreCli;
using CoreCli.Log;

using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;

using ObraLixImpl.Models.Configuration.Common.impl;



namespace ObraLixImpl.Models.Configuration.TsTerminal.impl
{
    internal class TsTerminalConfigurator : Configurator<ITsTerminal, CTsTerminal>,
                                       ITsTerminalConfigurator
    {
        public TsTerminalConfigurator(IGkConfigurator<CTsTerminal> GkConfigurator, IItemFactory<ITsTerminal, CTsTerminal, IGkConfigurator<CTsTerminal>> ItemFactory, IDispatcherService DispatcherService, ILog Log)
        : base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {
            // Sets the base's protected comparer field to a NumableComparer over terminal items.
            m_Comparer = new NumableComparer<CTsTerminal>();
        }
    }
}
