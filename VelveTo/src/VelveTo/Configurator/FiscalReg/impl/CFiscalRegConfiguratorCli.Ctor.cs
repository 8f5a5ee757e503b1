// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.FiscalReg.impl
{
	unsafe partial class CFiscalRegConfiguratorCli
	{
		public unsafe CFiscalRegConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_FiscalRegConfigurator = Module1.ValidatedConfiguratorGetFiscalRegConfigurator(Configurator.GetValidatedConfigurator());
			m_FiscalReg = new CFiscalRegCli(Configurator);
		}
	}

}
