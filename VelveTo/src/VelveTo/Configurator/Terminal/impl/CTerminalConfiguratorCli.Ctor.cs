// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.Terminal.impl
{
	unsafe partial class CTerminalConfiguratorCli
	{
		public unsafe CTerminalConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_TerminalConfigurator = Module1.ValidatedConfiguratorGetTerminalConfigurator(Configurator.GetValidatedConfigurator());
			m_Terminal = new CTerminalCli(Configurator);
		}
	}

}
