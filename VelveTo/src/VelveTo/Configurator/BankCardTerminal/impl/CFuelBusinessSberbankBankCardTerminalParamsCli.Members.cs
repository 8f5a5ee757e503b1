// Members of the section configurator classes: each reads or writes its value through the
// native configurator of its section (LibCliConfigurator.dll; see Module1.SectionObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator.impl;
using CoreCs;
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.Configurator.BankCardTerminal;
using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;
using TChequeKind = VelveTo.Common.Enums.TChequeKind;
using TFuelOrderBySumEnable = VelveTo.Common.Enums.TFuelOrderBySumEnable;
using TModuleTypes = VelveTo.Common.Enums.TModuleTypes;
using TPayKind = VelveTo.Common.Enums.TPayKind;
using TStornoKind = VelveTo.Common.Enums.TStornoKind;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	unsafe partial class CFuelBusinessSberbankBankCardTerminalParamsCli
	{
		public virtual void GetPathToPilotLibrary(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetPathToPilotLibrary(m_Configurator, m_Id.Value)));
		}

		public virtual void GetFuelBusinessSberbankServiceUrl(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetFuelBusinessSberbankServiceUrl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetFuelBusinessSberbankServiceSsl(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetFuelBusinessSberbankServiceSsl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetReserveServiceUrl(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetReserveServiceUrl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetReserveServiceSsl(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetReserveServiceSsl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetHostId(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetHostId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankAcquireID(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankAcquireID(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankMerchantID(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankMerchantID(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankTerminalID(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankTerminalID(m_Configurator, m_Id.Value)));
		}

		public virtual void GetUseSetGUIHandlers(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetUseSetGUIHandlers(m_Configurator, m_Id.Value));
		}

		public virtual void GetPassCardHashForStorno(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetPassCardHashForStorno(m_Configurator, m_Id.Value));
		}
	}

}
