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
	unsafe partial class CPumpMonitorParamsCli
	{
		public virtual void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorPumpMonitorParamsGetDefaultPayModeId(m_Configurator, m_Id.Value)));
		}
	}

}
