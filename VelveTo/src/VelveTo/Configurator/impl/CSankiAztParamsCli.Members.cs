// Members of the configurator wrappers in CSankiAztParamsCli.cs that read and change their item through the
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
	partial class CSankiAztParamsCli
	{
		public virtual unsafe void GetIsPause(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.SankiAztParamsGetIsPause(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetPriceDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.SankiAztParamsGetPriceDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetRounding(IUpdatableValue<TSankiAztRounding?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.SankiAztParamsGetRounding(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TSankiAztRounding)value);
		}

		public virtual unsafe void GetSumDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.SankiAztParamsGetSumDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetVolumeDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.SankiAztParamsGetVolumeDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
