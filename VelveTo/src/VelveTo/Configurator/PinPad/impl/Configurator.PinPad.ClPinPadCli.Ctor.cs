// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.PinPad.impl
{
	unsafe partial class CPinPadCli
	{
		public unsafe CPinPadCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetPinPadConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_UnitellerPinPadParams = new CUnitellerPinPadParamsCli(m_NativeConfigurator);
		}
	}

}
