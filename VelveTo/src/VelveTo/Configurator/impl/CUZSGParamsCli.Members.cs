// Members of the configurator wrappers in CUZSGParamsCli.cs that read and change their item through the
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
	partial class CUZSGParamsCli
	{
		public virtual unsafe IList<TPumpUZSGControllerKinds> GetAppropriateUzsgControllerKinds()
		{
			List<TPumpUZSGControllerKinds> items = new List<TPumpUZSGControllerKinds>();
			uint count = Module1.UZSGParamsGetAppropriateUzsgControllerKindsCount(m_FuelPumpConfigurator, m_PumpId.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TPumpUZSGControllerKinds)Module1.UZSGParamsGetAppropriateUzsgControllerKindsItem(m_FuelPumpConfigurator, m_PumpId.Value, i));
			return items;
		}

		public virtual unsafe void GetControllerKind(IUpdatableValue<TPumpUZSGControllerKinds?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.UZSGParamsGetControllerKind(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TPumpUZSGControllerKinds)value);
		}

		public virtual unsafe void GetIsAutoCloseTrans(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UZSGParamsGetIsAutoCloseTrans(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDoNotSendStartCmd(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UZSGParamsGetIsDoNotSendStartCmd(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsQueryCounter2(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UZSGParamsGetIsQueryCounter2(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
