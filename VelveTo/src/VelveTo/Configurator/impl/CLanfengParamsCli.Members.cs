// Members of the configurator wrappers in CLanfengParamsCli.cs that read and change their item through the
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
	partial class CLanfengParamsCli
	{
		public virtual unsafe IList<TPumpLanfengProtocolVersions> GetAppropriateLanfengProtocolVersions()
		{
			List<TPumpLanfengProtocolVersions> items = new List<TPumpLanfengProtocolVersions>();
			uint count = Module1.LanfengParamsGetAppropriateLanfengProtocolVersionsCount(m_FuelPumpConfigurator, m_PumpId.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TPumpLanfengProtocolVersions)Module1.LanfengParamsGetAppropriateLanfengProtocolVersionsItem(m_FuelPumpConfigurator, m_PumpId.Value, i));
			return items;
		}

		public virtual unsafe void GetIsIgnoreNozzleSensor(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LanfengParamsGetIsIgnoreNozzleSensor(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetPreValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LanfengParamsGetPreValue(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetProtocolVersion(IUpdatableValue<TPumpLanfengProtocolVersions?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LanfengParamsGetProtocolVersion(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TPumpLanfengProtocolVersions)value);
		}
	}
}
