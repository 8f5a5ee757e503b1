// Constructors of the configurator wrappers in CFuelKindConfiguratorCli.cs: each takes its native section configurator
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
	unsafe partial class CFuelKindConfiguratorCli
	{
		public unsafe CFuelKindConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_FuelKindConfigurator = Module1.ValidatedConfiguratorGetFuelKindConfigurator(Configurator.GetValidatedConfigurator());
			m_FuelKind = new CFuelKindCli(Configurator);
		}
	}
}
