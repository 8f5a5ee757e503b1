// Constructors of the configurator wrappers in Configurator.LevelMeterChannel.ClLevelMeterChannelCli.cs: each takes its native section configurator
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
	unsafe partial class CLevelMeterChannelCli
	{
		public unsafe CLevelMeterChannelCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetLmChannelConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
