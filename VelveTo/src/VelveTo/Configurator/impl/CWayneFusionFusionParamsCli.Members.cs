// Members of the configurator wrappers in CWayneFusionFusionParamsCli.cs that read and change their item through the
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
	partial class CWayneFusionFusionParamsCli
	{
		public virtual unsafe void GetFusionIp(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.WayneFusionFusionParamsGetFusionIp(m_Configurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
