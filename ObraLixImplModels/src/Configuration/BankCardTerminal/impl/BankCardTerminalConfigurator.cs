/*
 * Gives bank card terminals their configurator by specializing the generic Configurator base over
 * IBankCardTerminal and CBankCardTerminal; it adds no members of its own, and the constructor
 * passes the gateway configurator, item factory, dispatcher service and log unchanged to the base.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.factories;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl
{
	internal class BankCardTerminalConfigurator : Configurator<IBankCardTerminal, CBankCardTerminal>, IBankCardTerminalConfigurator
	{
		public BankCardTerminalConfigurator(IGkBankCardTerminalConfigurator        GkConfigurator,
		                                    IBankCardTerminalFactory               ItemFactory,
		                                    IDispatcherService                     DispatcherService,
		                                    ILog Log):
			base(GkConfigurator, ItemFactory, DispatcherService, Log)
		{
		}
	}
}
