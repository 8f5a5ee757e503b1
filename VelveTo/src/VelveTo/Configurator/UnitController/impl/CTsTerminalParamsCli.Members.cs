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
using VelveTo.Common;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.UnitController;

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CTsTerminalParamsCli
	{
		public virtual void GetTsTerminalId(IUpdatableValue<Id<CTsTerminal>> Value)
		{
			UpdateHelper.SetValue<Id<CTsTerminal>>(Value, new Id<CTsTerminal>(Module1.UnitControllerConfiguratorTsTerminalParamsGetTsTerminalId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorTsTerminalParamsGetDefaultPayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetIdleTimeoutSec(IUpdatableValue<UInt32?> Value)
		{
			UpdateHelper.SetValue<UInt32?>(Value, Module1.UnitControllerConfiguratorTsTerminalParamsGetIdleTimeoutSec(m_Configurator, m_Id.Value));
		}

		public virtual void GetFPumpIdsCount(IUpdatableValue<UInt32?> Value)
		{
			UpdateHelper.SetValue<UInt32?>(Value, Module1.UnitControllerConfiguratorTsTerminalParamsGetFPumpIdsCount(m_Configurator, m_Id.Value));
		}

		public virtual Id<CPump> GetFPumpId(UInt32 Index)
		{
			return new Id<CPump>(Module1.UnitControllerConfiguratorTsTerminalParamsGetFPumpId(m_Configurator, m_Id.Value, Index));
		}
	}

}
