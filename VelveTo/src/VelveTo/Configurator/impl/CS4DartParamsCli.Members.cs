// Members of the configurator wrappers in CS4DartParamsCli.cs that read and change their item through the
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
	partial class CS4DartParamsCli
	{
		public virtual unsafe void GetIsIgnorMicroDisconnect(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.S4DartParamsGetIsIgnorMicroDisconnect(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsNoCountersQuery(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.S4DartParamsGetIsNoCountersQuery(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetTransDataUnchangeTimeout(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.S4DartParamsGetTransDataUnchangeTimeout(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
