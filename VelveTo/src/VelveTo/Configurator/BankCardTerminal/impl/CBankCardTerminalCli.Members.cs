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
using VelveTo;
using VelveTo.Configurator.impl;
using CoreCli.Log;
using CoreCs;
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.Configurator.BankCardTerminal;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.BankCardTerminalManager;
using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;
using TChequeKind = VelveTo.Common.Enums.TChequeKind;
using TFuelOrderBySumEnable = VelveTo.Common.Enums.TFuelOrderBySumEnable;
using TModuleTypes = VelveTo.Common.Enums.TModuleTypes;
using TPayKind = VelveTo.Common.Enums.TPayKind;
using TStornoKind = VelveTo.Common.Enums.TStornoKind;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	// Inside the namespace, so that it is not shadowed by VelveTo.Configurator.TBankCardTerminalProtocols.
	using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;

	unsafe partial class CBankCardTerminalCli
	{
		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.BankCardTerminalConfiguratorGetItemErrorsCount(m_BankCardTerminalConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.BankCardTerminalConfiguratorGetItemErrorsAt(m_BankCardTerminalConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.BankCardTerminalConfiguratorIsDeleted(m_BankCardTerminalConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.BankCardTerminalConfiguratorIsChanged(m_BankCardTerminalConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.BankCardTerminalConfiguratorIsAdded(m_BankCardTerminalConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.BankCardTerminalConfiguratorCanRemove(m_BankCardTerminalConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual void GetNum(IUpdatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>> Value)
		{
			UpdateHelper.SetValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>>(Value, new Num<CBankCardTerminal>(Module1.BankCardTerminalConfiguratorGetNum(m_BankCardTerminalConfigurator, m_Id.Value)));
		}

		public virtual void GetProtocol(IUpdatableValue<TBankCardTerminalProtocols?> Value)
		{
			UpdateHelper.SetValue<TBankCardTerminalProtocols?>(Value, (TBankCardTerminalProtocols)Module1.BankCardTerminalConfiguratorGetProtocol(m_BankCardTerminalConfigurator, m_Id.Value));
		}

		public virtual void GetModuleId(IUpdatableValue<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>> Value)
		{
			UpdateHelper.SetValue<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>>(Value, new Id<CModule>(Module1.BankCardTerminalConfiguratorGetModuleId(m_BankCardTerminalConfigurator, m_Id.Value)));
		}

		public virtual IList<TBankCardTerminalProtocols> GetAppropriateProtocols()
		{
			IList<TBankCardTerminalProtocols> List = new List<TBankCardTerminalProtocols>();
			uint Count = Module1.BankCardTerminalConfiguratorGetAppropriateProtocolsCount(m_BankCardTerminalConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TBankCardTerminalProtocols)Module1.BankCardTerminalConfiguratorGetAppropriateProtocolsAt(m_BankCardTerminalConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>> GetAppropriateModuleIds()
		{
			IList<Id<CModule>> List = new List<Id<CModule>>();
			uint Count = Module1.BankCardTerminalConfiguratorGetAppropriateModuleIdsCount(m_BankCardTerminalConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CModule>(Module1.BankCardTerminalConfiguratorGetAppropriateModuleIdsAt(m_BankCardTerminalConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetUserComment(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.BankCardTerminalConfiguratorGetUserComment(m_BankCardTerminalConfigurator, m_Id.Value)));
		}

		public virtual void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			UpdateHelper.SetValue<Result?>(Value, new Result(Module1.BankCardTerminalConfiguratorGetCurrentCheckState(m_BankCardTerminalConfigurator, m_Id.Value)));
		}

		public virtual void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.BankCardTerminalConfiguratorGetIsCheckRunning(m_BankCardTerminalConfigurator, m_Id.Value));
		}

		public virtual void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.BankCardTerminalConfiguratorGetCanStartCheck(m_BankCardTerminalConfigurator, m_Id.Value));
		}
	}

}
