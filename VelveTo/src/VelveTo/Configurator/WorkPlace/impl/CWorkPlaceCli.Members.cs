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
using VelveTo;
using VelveTo.Configurator.WorkPlace;

namespace VelveTo.Configurator.WorkPlace.impl
{
	unsafe partial class CWorkPlaceCli
	{
		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.WorkPlaceConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.WorkPlaceConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.WorkPlaceConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.WorkPlaceConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.WorkPlaceConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.WorkPlaceConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			UpdateHelper.SetValue<Id<CModule>>(Value, new Id<CModule>(Module1.WorkPlaceConfiguratorGetModuleId(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetDefaultFiscalReg(IUpdatableValue<Id<CFiscalReg>> Value)
		{
			UpdateHelper.SetValue<Id<CFiscalReg>>(Value, new Id<CFiscalReg>(Module1.WorkPlaceConfiguratorGetDefaultFiscalReg(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsOnScreenKeyboard(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetIsOnScreenKeyboard(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetPumpIconsPlacement(IUpdatableValue<TUIPumpIconsPlacement?> Value)
		{
			UpdateHelper.SetValue<TUIPumpIconsPlacement?>(Value, (TUIPumpIconsPlacement)Module1.WorkPlaceConfiguratorGetPumpIconsPlacement(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetUILayout(IUpdatableValue<TUILayout?> Value)
		{
			UpdateHelper.SetValue<TUILayout?>(Value, (TUILayout)Module1.WorkPlaceConfiguratorGetUILayout(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetXmlExportPath(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.WorkPlaceConfiguratorGetXmlExportPath(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsUseAdvancedFrBindings(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetIsUseAdvancedFrBindings(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsWorkPlaceCanSellFuel(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetIsWorkPlaceCanSellFuel(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsWorkPlaceCanSellGoods(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetIsWorkPlaceCanSellGoods(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsUseAdvancedBctBindings(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetIsUseAdvancedBctBindings(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetShowTanksPanelSales(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetShowTanksPanelSales(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetShowTanksPanelBasket(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetShowTanksPanelBasket(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetShowTanksPanelLegacySales(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.WorkPlaceConfiguratorGetShowTanksPanelLegacySales(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetMaxPaymentsInBasket(IUpdatableValue<UInt32?> Value)
		{
			UpdateHelper.SetValue<UInt32?>(Value, Module1.WorkPlaceConfiguratorGetMaxPaymentsInBasket(m_NativeConfigurator, m_Id.Value));
		}

		public virtual UInt32 GetFiscalRegToDepartmentBindingCount()
		{
			return Module1.WorkPlaceConfiguratorGetFiscalRegToDepartmentBindingCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetFiscalRegToFuelKindBindingCount()
		{
			return Module1.WorkPlaceConfiguratorGetFiscalRegToFuelKindBindingCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetBankCardTerminalToDepartmentBindingCount()
		{
			return Module1.WorkPlaceConfiguratorGetBankCardTerminalToDepartmentBindingCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual UInt32 GetBankCardTerminalToFuelKindBindingCount()
		{
			return Module1.WorkPlaceConfiguratorGetBankCardTerminalToFuelKindBindingCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual IList<Id<CFiscalReg>> GetAppropriateFiscalRegs()
		{
			IList<Id<CFiscalReg>> List = new List<Id<CFiscalReg>>();
			uint Count = Module1.WorkPlaceConfiguratorGetAppropriateFiscalRegsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CFiscalReg>(Module1.WorkPlaceConfiguratorGetAppropriateFiscalRegsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CBankCardTerminal>> GetAppropriateBankCardTerminals()
		{
			IList<Id<CBankCardTerminal>> List = new List<Id<CBankCardTerminal>>();
			uint Count = Module1.WorkPlaceConfiguratorGetAppropriateBankCardTerminalsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CBankCardTerminal>(Module1.WorkPlaceConfiguratorGetAppropriateBankCardTerminalsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CScanner>> GetAppropriateScanners()
		{
			IList<Id<CScanner>> List = new List<Id<CScanner>>();
			uint Count = Module1.WorkPlaceConfiguratorGetAppropriateScannersCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CScanner>(Module1.WorkPlaceConfiguratorGetAppropriateScannersAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CTradeDisplay>> GetAppropriateTradeDisplays()
		{
			IList<Id<CTradeDisplay>> List = new List<Id<CTradeDisplay>>();
			uint Count = Module1.WorkPlaceConfiguratorGetAppropriateTradeDisplaysCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CTradeDisplay>(Module1.WorkPlaceConfiguratorGetAppropriateTradeDisplaysAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual UInt32 GetBankCardTerminalCount()
		{
			return Module1.WorkPlaceConfiguratorGetBankCardTerminalCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetBankCardTerminal(UInt32 Index, IUpdatableValue<Id<CBankCardTerminal>> Value)
		{
			UpdateHelper.SetValue<Id<CBankCardTerminal>>(Value, new Id<CBankCardTerminal>(Module1.WorkPlaceConfiguratorGetBankCardTerminal(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual UInt32 GetScannerCount()
		{
			return Module1.WorkPlaceConfiguratorGetScannerCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetScanner(UInt32 Index, IUpdatableValue<Id<CScanner>> Value)
		{
			UpdateHelper.SetValue<Id<CScanner>>(Value, new Id<CScanner>(Module1.WorkPlaceConfiguratorGetScanner(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual UInt32 GetTradeDisplayCount()
		{
			return Module1.WorkPlaceConfiguratorGetTradeDisplayCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetTradeDisplay(UInt32 Index, IUpdatableValue<Id<CTradeDisplay>> Value)
		{
			UpdateHelper.SetValue<Id<CTradeDisplay>>(Value, new Id<CTradeDisplay>(Module1.WorkPlaceConfiguratorGetTradeDisplay(m_NativeConfigurator, m_Id.Value, Index)));
		}
	}

}
