// Members of the configurator wrappers in CTA_KZNParamsCli.cs that read and change their item through the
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
	partial class CTA_KZNParamsCli
	{
		public virtual unsafe void GetRounding(IUpdatableValue<TTA_KznRounding?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TA_KZNParamsGetRounding(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TTA_KznRounding)value);
		}
	}
}
