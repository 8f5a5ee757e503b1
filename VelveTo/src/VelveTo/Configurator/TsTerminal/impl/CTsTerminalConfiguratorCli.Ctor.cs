// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.TsTerminal.impl
{
	unsafe partial class CTsTerminalConfiguratorCli
	{
		public unsafe CTsTerminalConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_TsTerminalConfigurator = Module1.ValidatedConfiguratorGetTsTerminalConfigurator(Configurator.GetValidatedConfigurator());
			m_TsTerminal = new CTsTerminalCli(Configurator);
		}
	}

}
