// Constructors of the configurator wrappers in CUserConfiguratorCli.cs: each takes its native section configurator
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
	unsafe partial class CUserConfiguratorCli
	{
		public unsafe CUserConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_UserConfigurator = Module1.ValidatedConfiguratorGetUserConfigurator(Configurator.GetValidatedConfigurator());
			m_User = new CUserCli(Configurator);
		}
	}
}
