// Members of the configurator wrappers in CJinxingComParamsCli.cs that read and change their item through the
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
	partial class CJinxingComParamsCli
	{
		public virtual unsafe void GetDensity(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.JinxingComParamsGetDensity(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
