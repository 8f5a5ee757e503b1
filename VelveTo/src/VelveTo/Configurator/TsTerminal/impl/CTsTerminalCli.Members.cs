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
using VelveTo.Common;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.TsTerminal;

namespace VelveTo.Configurator.TsTerminal.impl
{
	unsafe partial class CTsTerminalCli
	{
		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.TsTerminalConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.TsTerminalConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.TsTerminalConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.TsTerminalConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.TsTerminalConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.TsTerminalConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual void GetNum( IUpdatableValue<Num<CTsTerminal>> Value )
		{
			UpdateHelper.SetValue<Num<CTsTerminal>>(Value, new Num<CTsTerminal>(Module1.TsTerminalConfiguratorGetNum(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetDriverProtocol( IUpdatableValue<Nullable<TTsTerminalProtocols>> Value )
		{
			UpdateHelper.SetValue<Nullable<TTsTerminalProtocols>>(Value, (TTsTerminalProtocols)Module1.TsTerminalConfiguratorGetDriverProtocol(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetUserComment( IUpdatableValue<String> Value )
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.TsTerminalConfiguratorGetUserComment(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetModuleId( IUpdatableValue<Id<CModule>> Value )
		{
			UpdateHelper.SetValue<Id<CModule>>(Value, new Id<CModule>(Module1.TsTerminalConfiguratorGetModuleId(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual IList<TTsTerminalProtocols> GetAppropriateProtocols()
		{
			IList<TTsTerminalProtocols> List = new List<TTsTerminalProtocols>();
			uint Count = Module1.TsTerminalConfiguratorGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TTsTerminalProtocols)Module1.TsTerminalConfiguratorGetAppropriateProtocolsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<Id<CModule>> GetAppropriateModuleIds()
		{
			IList<Id<CModule>> List = new List<Id<CModule>>();
			uint Count = Module1.TsTerminalConfiguratorGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CModule>(Module1.TsTerminalConfiguratorGetAppropriateModuleIdsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}
	}

}
