// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.PayMode.impl
{
	unsafe partial class CPayModeConfiguratorCli
	{
		public unsafe CPayModeConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_PayModeConfigurator = Module1.ValidatedConfiguratorGetPayModeConfigurator(Configurator.GetValidatedConfigurator());
			m_PayMode = new CPayModeCli(Configurator);
		}
	}

}
