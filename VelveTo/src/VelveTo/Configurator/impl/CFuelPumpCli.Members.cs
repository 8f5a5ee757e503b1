// Members of the configurator wrappers in CFuelPumpCli.cs that read and change their item through the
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
using VelveTo.SalesManager.FuelManager;

namespace VelveTo.Configurator.impl
{
	partial class CFuelPumpCli
	{
		public override unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelPumpCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.FuelPumpGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.FuelPumpGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelPumpIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelPumpIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelPumpIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetAddress(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Id<CPumpChannel>> GetAppropriatePumpChannelIds()
		{
			List<Id<CPumpChannel>> items = new List<Id<CPumpChannel>>();
			uint count = Module1.FuelPumpGetAppropriatePumpChannelIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPumpChannel>(Module1.FuelPumpGetAppropriatePumpChannelIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe void GetAutoStartByNozzleUpDelay(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetAutoStartByNozzleUpDelay(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartTest(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCanStartTest(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetChannelId(IUpdatableValue<Id<CPumpChannel>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetChannelId(m_NativeConfigurator, m_Id.Value, &value), new Id<CPumpChannel>(value));
		}

		public virtual unsafe void GetCurSumScale(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurSumScale(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurVolumeScale(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurVolumeScale(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result GetCurrentCheckTestPumpCurrentPostState(IUpdatableValue<PumpStates?> Value)
		{
			int value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurrentCheckTestPumpCurrentPostState(m_NativeConfigurator, m_Id.Value, &value), (PumpStates)value);
		}

		public virtual unsafe void GetCurrentCheckTestPumpCurrentVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurrentCheckTestPumpCurrentVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckTestPumpIsNozzleUp(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurrentCheckTestPumpIsNozzleUp(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckTestPumpNozzleNum(IUpdatableValue<Num<CNozzle>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurrentCheckTestPumpNozzleNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CNozzle>(value));
		}

		public virtual unsafe void GetCurrentCheckTestPumpTotalVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetCurrentCheckTestPumpTotalVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetFinalSumScale(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetFinalSumScale(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetFinalVolumeScale(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetFinalVolumeScale(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetFullTankMoneyLimit(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetFullTankMoneyLimit(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetFullTankVolumeLimit(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetFullTankVolumeLimit(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsAutoStartByNozzleUp(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetIsAutoStartByNozzleUp(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsLocked(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetIsLocked(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe int GetNozzlesCount()
		{
			return Module1.FuelPumpGetNozzlesCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CPump>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CPump>(value));
		}

		public virtual unsafe void GetPrecisionImpulses(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetPrecisionImpulses(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPrecisionLiters(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetPrecisionLiters(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPriceScale(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetPriceScale(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPumpProtocol(IUpdatableValue<TPumpProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelPumpGetPumpProtocol(m_NativeConfigurator, m_Id.Value, &value), (TPumpProtocols)value);
		}
	}
}
