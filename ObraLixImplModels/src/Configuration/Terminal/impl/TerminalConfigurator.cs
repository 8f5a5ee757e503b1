/*
 * Configurator for terminal items: it hands the gateway configurator, the terminal factory, the
 * dispatcher service and the log unchanged to the generic Configurator base, and its only own step
 * is to install a number-based comparer.
 */
using VelveTo.Configurator.Terminal;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Terminal;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Terminal.impl
{
    internal class TerminalConfigurator : Configurator<ITerminal, CGkTerminal>, ITerminalConfigurator
    {
        // Inject the IGkTerminalConfigurator service also in constructor to avoid frequent casting
        public TerminalConfigurator(IGkTerminalConfigurator GkTerminalConfigurator, ITerminalFactory TerminalFactory,
                                    IDispatcherService DispatcherService, ILog Log) : base(GkTerminalConfigurator, TerminalFactory, DispatcherService, Log)
        {
			// Assigned after the base constructor has run, so the base's comparer field ends up
			// holding the Num-based comparer for CGkTerminal items.
			m_Comparer = new NumableComparer<CGkTerminal>();
        }
    }
}
