// Members of the configurator wrappers in CPetroleumParamsCli.cs that read and change their item through the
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
	partial class CPetroleumParamsCli
	{
		public virtual unsafe void GetCorrespondingNozzleAndHose0(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PetroleumParamsGetCorrespondingNozzleAndHose0(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetCorrespondingNozzleAndHose1(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PetroleumParamsGetCorrespondingNozzleAndHose1(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetCorrespondingNozzleAndHose2(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PetroleumParamsGetCorrespondingNozzleAndHose2(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetCorrespondingNozzleAndHose3(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PetroleumParamsGetCorrespondingNozzleAndHose3(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
