// Constructors of the configurator wrappers in CModulesConfiguratorCli.cs: each takes its native section configurator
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
	unsafe partial class CModulesConfiguratorCli
	{
		public unsafe CModulesConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_ModuleConfigurator = Module1.ValidatedConfiguratorGetModuleConfigurator(Configurator.GetValidatedConfigurator());
			m_Module = new CModuleCli(Configurator);
		}
	}
}
