// Members of the configurator wrappers in CIskraParamsCli.cs that read and change their item through the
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
	partial class CIskraParamsCli
	{
		public virtual unsafe void GetIsInverseNozzle(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.IskraParamsGetIsInverseNozzle(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsNoCountersQuery(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.IskraParamsGetIsNoCountersQuery(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsResumePossible(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.IskraParamsGetIsResumePossible(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsReverseCountdown(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.IskraParamsGetIsReverseCountdown(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetProtocol(IUpdatableValue<TIskraProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.IskraParamsGetProtocol(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TIskraProtocols)value);
		}

		public virtual unsafe void GetRounding(IUpdatableValue<TIskraRounding?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.IskraParamsGetRounding(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TIskraRounding)value);
		}
	}
}
