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
using CoreCs;
using VelveTo.Configurator.PinPad;

namespace VelveTo.Configurator.PinPad.impl
{
	unsafe partial class CPinPadCli
	{
		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PinPadConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.PinPadConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.PinPadConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PinPadConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PinPadConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.PinPadConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual void GetNum(IUpdatableValue<Num<CPinPad>> Value)
		{
			UpdateHelper.SetValue<Num<CPinPad>>(Value, new Num<CPinPad>(Module1.PinPadConfiguratorGetNum(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetDriverProtocol(IUpdatableValue<TPinPadProtocols?> Value)
		{
			UpdateHelper.SetValue<TPinPadProtocols?>(Value, (TPinPadProtocols)Module1.PinPadConfiguratorGetDriverProtocol(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			UpdateHelper.SetValue<Id<CModule>>(Value, new Id<CModule>(Module1.PinPadConfiguratorGetModuleId(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetUserComment(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PinPadConfiguratorGetUserComment(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual IList<TPinPadProtocols> GetAppropriateProtocols()
		{
			IList<TPinPadProtocols> List = new List<TPinPadProtocols>();
			uint Count = Module1.PinPadConfiguratorGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPinPadProtocols)Module1.PinPadConfiguratorGetAppropriateProtocolsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<Id<CModule>> GetAppropriateModuleIds()
		{
			IList<Id<CModule>> List = new List<Id<CModule>>();
			uint Count = Module1.PinPadConfiguratorGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CModule>(Module1.PinPadConfiguratorGetAppropriateModuleIdsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}
	}

}
