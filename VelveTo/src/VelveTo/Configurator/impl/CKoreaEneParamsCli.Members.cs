// Members of the configurator wrappers in CKoreaEneParamsCli.cs that read and change their item through the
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
	partial class CKoreaEneParamsCli
	{
		public virtual unsafe void GetIsSevenDigitsDisplay(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.KoreaEneParamsGetIsSevenDigitsDisplay(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
