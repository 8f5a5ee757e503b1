// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using CoreCs;
using LibCoreCli;

namespace VelveTo.Configurator.AccessRole.impl
{
	unsafe partial class CAccessRoleCli
	{
		public unsafe CAccessRoleCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetAccessRoleConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}

}
