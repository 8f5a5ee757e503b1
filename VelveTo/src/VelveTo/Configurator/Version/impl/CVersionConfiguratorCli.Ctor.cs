// Constructors of the configurator wrappers in CVersionConfiguratorCli.cs: each takes its native section configurator
// from the agent configurator that creates it, and creates the wrappers it hands out.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.Version.impl
{
	unsafe partial class CVersionConfiguratorCli
	{
		public unsafe CVersionConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_VersionConfigurator = Module1.ValidatedConfiguratorGetVersionsConfigurator(Configurator.GetValidatedConfigurator());
			m_Version = new CVersionCli(Configurator);
		}
	}
}
