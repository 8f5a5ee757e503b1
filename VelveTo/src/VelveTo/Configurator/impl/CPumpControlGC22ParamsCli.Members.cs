// Members of the configurator wrappers in CPumpControlGC22ParamsCli.cs that read and change their item through the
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
	partial class CPumpControlGC22ParamsCli
	{
		public virtual unsafe void GetDensity(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpControlGC22ParamsGetDensity(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsSecondSide(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpControlGC22ParamsGetIsSecondSide(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
