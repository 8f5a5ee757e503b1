// Members of the configurator wrappers in CKwangShinParamsCli.cs that read and change their item through the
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
	partial class CKwangShinParamsCli
	{
		public virtual unsafe void GetIsSendOrderDoze(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.KwangShinParamsGetIsSendOrderDoze(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsSendPrice(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.KwangShinParamsGetIsSendPrice(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
