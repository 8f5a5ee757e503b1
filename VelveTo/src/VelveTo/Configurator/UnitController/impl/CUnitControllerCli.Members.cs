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
using VelveTo.Configurator.UnitController;

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CUnitControllerCli
	{
		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.UnitControllerConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.UnitControllerConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.UnitControllerConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.UnitControllerConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.UnitControllerConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.UnitControllerConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual void GetUnitControllerKind(IUpdatableValue<TUnitControllerKind?> Value)
		{
			UpdateHelper.SetValue<TUnitControllerKind?>(Value, (TUnitControllerKind)Module1.UnitControllerConfiguratorGetUnitControllerKind(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetName(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.UnitControllerConfiguratorGetName(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetChequeName(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.UnitControllerConfiguratorGetChequeName(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetChequeInn(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.UnitControllerConfiguratorGetChequeInn(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual IList<TUnitControllerKind> GetAppropriateUnitControllerKinds()
		{
			IList<TUnitControllerKind> List = new List<TUnitControllerKind>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriateUnitControllerKindsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TUnitControllerKind)Module1.UnitControllerConfiguratorGetAppropriateUnitControllerKindsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<Id<CPump>> GetAppropriatePumps()
		{
			IList<Id<CPump>> List = new List<Id<CPump>>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriatePumpsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPump>(Module1.UnitControllerConfiguratorGetAppropriatePumpsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CScanner>> GetAppropriateScanners()
		{
			IList<Id<CScanner>> List = new List<Id<CScanner>>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriateScannersCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CScanner>(Module1.UnitControllerConfiguratorGetAppropriateScannersAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CTradeDisplay>> GetAppropriateTradeDisplays()
		{
			IList<Id<CTradeDisplay>> List = new List<Id<CTradeDisplay>>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriateTradeDisplaysCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CTradeDisplay>(Module1.UnitControllerConfiguratorGetAppropriateTradeDisplaysAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetAppropriatePayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriatePayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.UnitControllerConfiguratorGetAppropriatePayModesAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CFiscalReg>> GetAppropriateFiscalRegs()
		{
			IList<Id<CFiscalReg>> List = new List<Id<CFiscalReg>>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriateFiscalRegsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CFiscalReg>(Module1.UnitControllerConfiguratorGetAppropriateFiscalRegsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CTsTerminal>> GetAppropriateTsTerminals()
		{
			IList<Id<CTsTerminal>> List = new List<Id<CTsTerminal>>();
			uint Count = Module1.UnitControllerConfiguratorGetAppropriateTsTerminalsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CTsTerminal>(Module1.UnitControllerConfiguratorGetAppropriateTsTerminalsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}
	}

}
