// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CUnitControllerConfiguratorCli
	{
		public unsafe CUnitControllerConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_UnitControllerConfigurator = Module1.ValidatedConfiguratorGetUnitControllerConfigurator(Configurator.GetValidatedConfigurator());
			m_UnitController = new CUnitControllerCli(Configurator);
		}
	}

}
