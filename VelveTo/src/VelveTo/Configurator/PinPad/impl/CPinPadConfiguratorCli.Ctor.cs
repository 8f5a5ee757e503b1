// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.PinPad.impl
{
	unsafe partial class CPinPadConfiguratorCli
	{
		public unsafe CPinPadConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_PinPadConfigurator = Module1.ValidatedConfiguratorGetPinPadConfigurator(Configurator.GetValidatedConfigurator());
			m_PinPad = new CPinPadCli(Configurator);
		}
	}

}
