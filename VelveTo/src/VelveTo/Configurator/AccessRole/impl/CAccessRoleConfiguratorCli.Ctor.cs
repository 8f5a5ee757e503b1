// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator;
using CoreCs;
using LibCoreCli;

namespace VelveTo.Configurator.AccessRole.impl
{
	unsafe partial class CAccessRoleConfiguratorCli
	{
		public unsafe CAccessRoleConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetAccessRoleConfigurator(Configurator.GetValidatedConfigurator());
			m_AccessRole = new CAccessRoleCli(Configurator);
		}
	}

}
