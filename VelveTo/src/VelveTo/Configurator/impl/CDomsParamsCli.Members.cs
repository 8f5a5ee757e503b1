// Members of the configurator wrappers in CDomsParamsCli.cs that read and change their item through the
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
	partial class CDomsParamsCli
	{
		public virtual unsafe void GetCountryCode(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.DomsParamsGetCountryCode(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetDomsIP(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.DomsParamsGetDomsIP(m_FuelPumpConfigurator, m_PumpId.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPosId(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.DomsParamsGetPosId(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetPosPassword(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.DomsParamsGetPosPassword(m_FuelPumpConfigurator, m_PumpId.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPriceGroupId(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.DomsParamsGetPriceGroupId(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
