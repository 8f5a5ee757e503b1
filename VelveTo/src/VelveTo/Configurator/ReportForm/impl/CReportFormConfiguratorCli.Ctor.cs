// Constructors of the configurator wrappers in CReportFormConfiguratorCli.cs: each takes its native section configurator
// from the agent configurator that creates it, and creates the wrappers it hands out.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.ReportForm.impl
{
	unsafe partial class CReportFormConfiguratorCli
	{
		public unsafe CReportFormConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_ReportFormConfigurator = Module1.ValidatedConfiguratorGetReportFormConfigurator(Configurator.GetValidatedConfigurator());
			m_ReportForm = new CReportFormCli(Configurator);
		}
	}
}
