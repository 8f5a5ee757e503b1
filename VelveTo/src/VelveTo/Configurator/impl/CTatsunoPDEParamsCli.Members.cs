// Members of the configurator wrappers in CTatsunoPDEParamsCli.cs that read and change their item through the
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
	partial class CTatsunoPDEParamsCli
	{
		public virtual unsafe IList<TPumpTatsunoPDENumberWidth> GetAppropriateNumberWidths()
		{
			List<TPumpTatsunoPDENumberWidth> items = new List<TPumpTatsunoPDENumberWidth>();
			uint count = Module1.TatsunoPDEParamsGetAppropriateNumberWidthsCount(m_FuelPumpConfigurator, m_PumpId.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TPumpTatsunoPDENumberWidth)Module1.TatsunoPDEParamsGetAppropriateNumberWidthsItem(m_FuelPumpConfigurator, m_PumpId.Value, i));
			return items;
		}

		public virtual unsafe void GetIsNozzleAsProduct(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TatsunoPDEParamsGetIsNozzleAsProduct(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetNumberWidth(IUpdatableValue<TPumpTatsunoPDENumberWidth?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TatsunoPDEParamsGetNumberWidth(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TPumpTatsunoPDENumberWidth)value);
		}
	}
}
