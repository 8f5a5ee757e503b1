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
	unsafe partial class CPBFBankCardTerminalParamsCli
	{
		public virtual void GetTerminalNumber(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorPBFBankCardTerminalParamsGetTerminalNumber(m_Configurator, m_Id.Value)));
		}
	}

}
