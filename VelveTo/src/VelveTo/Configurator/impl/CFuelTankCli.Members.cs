// Members of the configurator wrappers in CFuelTankCli.cs that read and change their item through the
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
	partial class CFuelTankCli
	{
		public override unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelTankCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.FuelTankGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.FuelTankGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelTankIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelTankIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelTankIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetAlarmVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetAlarmVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetFuelKind(IUpdatableValue<Id<CFuelKind>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetFuelKind(m_NativeConfigurator, m_Id.Value, &value), new Id<CFuelKind>(value));
		}

		public virtual unsafe void GetGradTableDelta(uint Index, IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetGradTableDelta(m_NativeConfigurator, m_Id.Value, Index, &value), value);
		}

		public virtual unsafe void GetGradTableLevel(uint Index, IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetGradTableLevel(m_NativeConfigurator, m_Id.Value, Index, &value), value);
		}

		public virtual unsafe uint GetGradTableSize()
		{
			return Module1.FuelTankGetGradTableSize(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetGradTableVolume(uint Index, IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetGradTableVolume(m_NativeConfigurator, m_Id.Value, Index, &value), value);
		}

		public virtual unsafe void GetIsLocked(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetIsLocked(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLevelControlKind(IUpdatableValue<TAlarmLevelControlKind?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetLevelControlKind(m_NativeConfigurator, m_Id.Value, &value), (TAlarmLevelControlKind)value);
		}

		public virtual unsafe void GetLevelMeterId(IUpdatableValue<Id<CLevelMeter>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetLevelMeterId(m_NativeConfigurator, m_Id.Value, &value), new Id<CLevelMeter>(value));
		}

		public virtual unsafe void GetMaxLevel(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetMaxLevel(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMaxVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetMaxVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMinLevel(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetMinLevel(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMinVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetMinVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CFuelTank>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelTankGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CFuelTank>(value));
		}
	}
}
