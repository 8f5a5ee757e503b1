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
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.Configurator.BankCardTerminal;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	unsafe partial class CPetrolPlusBankCardTerminalFuelKindToPurseBindingCli
	{
		public virtual void GetIsGoods(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.BankCardTerminalConfiguratorPetrolPlusBankCardTerminalFuelKindToPurseBindingGetIsGoods(m_Configurator, m_Id.Value, m_FuelKind.Value));
		}

		public virtual void GetPurseNum(IUpdatableValue<uint?> Value)
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.BankCardTerminalConfiguratorPetrolPlusBankCardTerminalFuelKindToPurseBindingGetPurseNum(m_Configurator, m_Id.Value, m_FuelKind.Value));
		}
	}

}
