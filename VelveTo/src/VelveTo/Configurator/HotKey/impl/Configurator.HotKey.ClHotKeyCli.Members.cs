// Members of the section configurator classes: each reads or writes its value through the
// native configurator of its section (LibCliConfigurator.dll; see Module1.SectionObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.HotKey;

namespace VelveTo.Configurator.HotKey.impl
{
	unsafe partial class CHotKeyCli
	{
		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.HotKeysConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.HotKeysConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.HotKeysConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.HotKeysConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.HotKeysConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.HotKeysConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual UInt32 GetPumpHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetPumpHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetLegacyPumpHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetLegacyPumpHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetPayModeHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetPayModeHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetLegacyPayModeHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetLegacyPayModeHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetReportFormHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetReportFormHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetActionHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetActionHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetAdditionalPaymentPayModeHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetAdditionalPaymentPayModeHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetLegacyAdditionalPaymentPayModeHotKeysCount()
		{
			return Module1.HotKeysConfiguratorGetLegacyAdditionalPaymentPayModeHotKeysCount(m_NativeConfigurator, m_Id.Value);
		}
	}

}
