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

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CUnitControllerCli
	{
		public unsafe CUnitControllerCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetUnitControllerConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_SimplePumpHandlerParams = new CSimplePumpHandlerParamsCli(m_NativeConfigurator);
			m_PumpMonitorParams = new CPumpMonitorParamsCli(m_NativeConfigurator);
			m_MobilePayParams = new CMobilePayParamsCli(m_NativeConfigurator);
			m_TsTerminalParams = new CTsTerminalParamsCli(m_NativeConfigurator);
		}
	}

}
