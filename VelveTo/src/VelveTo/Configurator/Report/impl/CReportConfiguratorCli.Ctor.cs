// Constructors of the configurator wrappers in CReportConfiguratorCli.cs: each takes its native section configurator
// from the agent configurator that creates it, and creates the wrappers it hands out.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.Report.impl
{
	unsafe partial class CReportConfiguratorCli
	{
		public unsafe CReportConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_QuateVelReportConfigurator = Module1.ValidatedConfiguratorGetReportConfigurator(Configurator.GetValidatedConfigurator());
			m_QuateVelReport = new CReportCfgDataCli(Configurator);
		}
	}
}
