// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.PayMode.impl
{
	unsafe partial class CPayModeCli
	{
		public unsafe CPayModeCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetPayModeConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_SimpleCashParams = new CSimpleCashParamsCli(m_NativeConfigurator);
			m_SolroZoCardsParams = new CSolroZoCardsParamsCli(m_NativeConfigurator);
			m_BankCardParams = new CBankCardParamsCli(m_NativeConfigurator);
			m_LocalCardsPayModeParams = new CLocalCardsPayModeParamsCli(m_NativeConfigurator);
			m_LitreFundTerminalParams = new CLitreFundTerminalParamsCli(m_NativeConfigurator);
			m_FuelBusinessSberbankParams = new CFuelBusinessSberbankParamsCli(m_NativeConfigurator);
			m_PetrolPlusParams = new CPetrolPlusParamsCli(m_NativeConfigurator);
		}
	}

}
