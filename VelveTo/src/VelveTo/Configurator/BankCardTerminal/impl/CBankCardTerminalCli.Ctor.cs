// Constructors of the section configurator classes: each takes its native section configurator
// from the agent configurator that creates it.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator;
using CoreCs;
using LibCoreCli;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	unsafe partial class CBankCardTerminalCli
	{
		public unsafe CBankCardTerminalCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_BankCardTerminalConfigurator = Module1.ValidatedConfiguratorGetBankCardTerminalConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_DemoBankCardTerminalParams = new CDemoBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_SberBankCardTerminalParams = new CSberBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_UnitellerBankCardTerminalParams = new CUnitellerBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_NorrodexMerchantApiBankCardTerminalParams = new CNorrodexMerchantApiBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_InpasBankCardTerminalParams = new CInpasBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_Arcus2BankCardTerminalParams = new CArcus2BankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_PBFBankCardTerminalParams = new CPBFBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_DushanbeCityBankCardTerminalParams = new CDushanbeCityBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_FuelBusinessSberbankBankCardTerminalParams = new CFuelBusinessSberbankBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_CBTBankCardTerminalParams = new CCBTBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_TrposBankCardTerminalParams = new CTrposBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_PetrolPlusBankCardTerminalParams = new CPetrolPlusBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_TinkoffSBPBankCardTerminalParams = new CTinkoffSBPBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_KaspiPayBankCardTerminalParams = new CKaspiPayBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_AzryBankCardTerminalParams = new CAzryBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
			m_HalykBankCardTerminalParams = new CHalykBankCardTerminalParamsCli(m_BankCardTerminalConfigurator);
		}
	}

}
