// Members of the configurator wrappers in CTokheimParamsCli.cs that read and change their item through the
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
	partial class CTokheimParamsCli
	{
		public virtual unsafe void GetCountersDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TokheimParamsGetCountersDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsResumePossible(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TokheimParamsGetIsResumePossible(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetMoneyDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TokheimParamsGetMoneyDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetRounding(IUpdatableValue<TTokheimRounding?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TokheimParamsGetRounding(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TTokheimRounding)value);
		}

		public virtual unsafe void GetVolumeDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TokheimParamsGetVolumeDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
