// Members of the configurator wrappers in CLevelMeterCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using System.Collections;
using CoreCs;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CLevelMeterCli
	{
		public override unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.LevelMeterGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.LevelMeterGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetAddress(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Id<CFuelTank>> GetAppropriateFuelTankIds()
		{
			List<Id<CFuelTank>> items = new List<Id<CFuelTank>>();
			uint count = Module1.LevelMeterGetAppropriateFuelTankIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CFuelTank>(Module1.LevelMeterGetAppropriateFuelTankIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CLevelMeterChannel>> GetAppropriateLmChannelIds()
		{
			List<Id<CLevelMeterChannel>> items = new List<Id<CLevelMeterChannel>>();
			uint count = Module1.LevelMeterGetAppropriateLmChannelIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CLevelMeterChannel>(Module1.LevelMeterGetAppropriateLmChannelIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe void GetChannelId(IUpdatableValue<Id<CLevelMeterChannel>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetChannelId(m_NativeConfigurator, m_Id.Value, &value), new Id<CLevelMeterChannel>(value));
		}

		public virtual unsafe void GetIsLocked(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetIsLocked(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseVolume(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetIsUseVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLmProtocol(IUpdatableValue<TLevelMeterProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetLmProtocol(m_NativeConfigurator, m_Id.Value, &value), (TLevelMeterProtocols)value);
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CLevelMeter>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CLevelMeter>(value));
		}

		public virtual unsafe void GetTankId(IUpdatableValue<Id<CFuelTank>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterGetTankId(m_NativeConfigurator, m_Id.Value, &value), new Id<CFuelTank>(value));
		}
	}
}
