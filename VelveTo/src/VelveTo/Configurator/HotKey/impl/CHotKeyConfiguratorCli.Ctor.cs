// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.HotKey.impl
{
	unsafe partial class CHotKeyConfiguratorCli
	{
		public unsafe CHotKeyConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_HotKeyConfigurator = Module1.ValidatedConfiguratorGetHotKeysConfigurator(Configurator.GetValidatedConfigurator());
			m_HotKey = new CHotKeyCli(Configurator);
		}
	}

}
