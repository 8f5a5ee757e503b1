// Members of the configurator wrappers in CWayneFusionParamsCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CWayneFusionParamsCli
	{
		public virtual unsafe void GetFusionIP(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.WayneFusionParamsGetFusionIP(m_FuelPumpConfigurator, m_PumpId.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetIsSatelliteMode(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.WayneFusionParamsGetIsSatelliteMode(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
