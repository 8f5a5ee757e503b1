// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.TradeDisplay.impl
{
	unsafe partial class CTradeDisplayConfiguratorCli
	{
		public unsafe CTradeDisplayConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_TradeDisplayConfigurator = Module1.ValidatedConfiguratorGetTradeDisplayConfigurator(Configurator.GetValidatedConfigurator());
			m_TradeDisplay = new CTradeDisplayCli(Configurator);
		}
	}

}
