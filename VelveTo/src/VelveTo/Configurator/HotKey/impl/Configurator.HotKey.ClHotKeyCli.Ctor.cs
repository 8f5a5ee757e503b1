// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.HotKey.impl
{
	unsafe partial class CHotKeyCli
	{
		public unsafe CHotKeyCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetHotKeysConfigurator(Configurator.GetValidatedConfigurator());
			m_PumpHotKeyEntry = new CPumpHotKeyEntryCli(Configurator);
			m_LegacyPumpHotKeyEntry = new CLegacyPumpHotKeyEntryCli(Configurator);
			m_PayModeHotKeyEntry = new CPayModeHotKeyEntryCli(Configurator);
			m_LegacyPayModeHotKeyEntry = new CLegacyPayModeHotKeyEntryCli(Configurator);
			m_ReportFormHotKeyEntry = new CReportFormHotKeyEntryCli(Configurator);
			m_ActionHotKeyEntry = new CActionHotKeyEntryCli(Configurator);
			m_LegacyAdditionalPaymentPayModeHotKeyEntry = new CLegacyAdditionalPaymentPayModeHotKeyEntryCli(Configurator);
			m_AdditionalPaymentPayModeHotKeyEntry = new CAdditionalPaymentPayModeHotKeyEntryCli(Configurator);
		}
	}

}
