// Members of the configurator wrappers in CSankiParamsCli.cs that read and change their item through the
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
	partial class CSankiParamsCli
	{
		public virtual unsafe IList<TPumpSankiProtocolKinds> GetAppropriateSankiProtocols()
		{
			List<TPumpSankiProtocolKinds> items = new List<TPumpSankiProtocolKinds>();
			uint count = Module1.SankiParamsGetAppropriateSankiProtocolsCount(m_FuelPumpConfigurator, m_PumpId.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TPumpSankiProtocolKinds)Module1.SankiParamsGetAppropriateSankiProtocolsItem(m_FuelPumpConfigurator, m_PumpId.Value, i));
			return items;
		}

		public virtual unsafe void GetHubPortNum(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.SankiParamsGetHubPortNum(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetSankiProtocol(IUpdatableValue<TPumpSankiProtocolKinds?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.SankiParamsGetSankiProtocol(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TPumpSankiProtocolKinds)value);
		}
	}
}
