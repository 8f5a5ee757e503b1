// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.WorkPlace.impl
{
	unsafe partial class CWorkPlaceConfiguratorCli
	{
		public unsafe CWorkPlaceConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_WorkPlaceConfigurator = Module1.ValidatedConfiguratorGetWorkPlaceConfigurator(Configurator.GetValidatedConfigurator());
			m_WorkPlace = new CWorkPlaceCli(Configurator);
		}
	}

}
