// Members of the configurator wrappers in CFuelNozzleCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CFuelNozzleCli
	{
		public override unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelNozzleCanRemove(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.FuelNozzleGetErrorsCount(m_NativeConfigurator, m_Id.Value, m_PumpId.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.FuelNozzleGetErrorsItem(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelNozzleIsAdded(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public override unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelNozzleIsChanged(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public override unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelNozzleIsDeleted(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public virtual unsafe IList<Id<CFuelTank>> GetAppropriateTanks()
		{
			List<Id<CFuelTank>> items = new List<Id<CFuelTank>>();
			uint count = Module1.FuelNozzleGetAppropriateTanksCount(m_NativeConfigurator, m_Id.Value, m_PumpId.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CFuelTank>(Module1.FuelNozzleGetAppropriateTanksItem(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, i)));
			return items;
		}

		public virtual unsafe void GetIgnoredOverfill(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelNozzleGetIgnoredOverfill(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsLocked(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelNozzleGetIsLocked(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetLinkedTankId(uint Index, IUpdatableValue<Id<CFuelTank>> Id)
		{
			uint value;
			UpdateHelper.SetIfOk(Id, Module1.FuelNozzleGetLinkedTankId(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, Index, &value), new Id<CFuelTank>(value));
		}

		public virtual unsafe void GetNozAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelNozzleGetNozAddress(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CNozzle>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelNozzleGetNum(m_NativeConfigurator, m_Id.Value, m_PumpId.Value, &value), new Num<CNozzle>(value));
		}

		public virtual unsafe int GetTankLinksCount()
		{
			return Module1.FuelNozzleGetTankLinksCount(m_NativeConfigurator, m_Id.Value, m_PumpId.Value);
		}
	}
}
