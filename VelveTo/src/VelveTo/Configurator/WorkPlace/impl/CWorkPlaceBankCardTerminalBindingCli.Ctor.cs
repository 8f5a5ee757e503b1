// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.WorkPlace.impl
{
	unsafe partial class CWorkPlaceBankCardTerminalBindingCli
	{
		protected unsafe CWorkPlaceBankCardTerminalBindingCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetWorkPlaceConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}

}
