// Constructors of the configurator wrappers in CLevelMeterChannelConfiguratorCli.cs: each takes its native section configurator
// from the agent configurator that creates it, and creates the wrappers it hands out.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.impl
{
	unsafe partial class CLevelMeterChannelConfiguratorCli
	{
		public unsafe CLevelMeterChannelConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_LmChannelConfigurator = Module1.ValidatedConfiguratorGetLmChannelConfigurator(Configurator.GetValidatedConfigurator());
			m_LevelMeterChannel = new CLevelMeterChannelCli(Configurator);
		}
	}
}
