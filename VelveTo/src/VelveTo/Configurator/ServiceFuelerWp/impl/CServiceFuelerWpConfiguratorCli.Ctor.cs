// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.ServiceFuelerWp.impl
{
	unsafe partial class CServiceFuelerWpConfiguratorCli
	{
		public unsafe CServiceFuelerWpConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_ServiceFuelerWpConfigurator = Module1.ValidatedConfiguratorGetServiceFuelerWpConfigurator(Configurator.GetValidatedConfigurator());
			m_ServiceFuelerWp = new CServiceFuelerWpCli(Configurator);
		}
	}

}
