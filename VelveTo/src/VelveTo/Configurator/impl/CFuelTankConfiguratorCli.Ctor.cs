// Constructors of the configurator wrappers in CFuelTankConfiguratorCli.cs: each takes its native section configurator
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
	unsafe partial class CFuelTankConfiguratorCli
	{
		public unsafe CFuelTankConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_FuelTankConfigurator = Module1.ValidatedConfiguratorGetFuelTankConfigurator(Configurator.GetValidatedConfigurator());
			m_FuelTank = new CFuelTankCli(Configurator);
		}
	}
}
