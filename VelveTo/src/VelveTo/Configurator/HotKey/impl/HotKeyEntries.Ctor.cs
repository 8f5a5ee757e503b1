// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.Cfg.CWorkPlaceDef;

namespace VelveTo.Configurator.HotKey.impl
{
	unsafe partial class PumpHotKeyEntryBase
	{
		protected unsafe PumpHotKeyEntryBase(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetHotKeysConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}

	unsafe partial class PayModeHotKeyEntryBase
	{
		protected unsafe PayModeHotKeyEntryBase(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetHotKeysConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}

	unsafe partial class ReportFormHotKeyEntryBase
	{
		protected unsafe ReportFormHotKeyEntryBase(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetHotKeysConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}

	unsafe partial class ActionHotKeyEntryBase
	{
		protected unsafe ActionHotKeyEntryBase(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetHotKeysConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}

}
