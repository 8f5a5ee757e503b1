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
using VelveTo.Configurator.UnitController;

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CMobilePayParamsCli
	{
		public virtual void GetMobilePayAppKind(IUpdatableValue<TUnitControllerMobilePayAppKind?> Value)
		{
			UpdateHelper.SetValue<TUnitControllerMobilePayAppKind?>(Value, (TUnitControllerMobilePayAppKind)Module1.UnitControllerConfiguratorMobilePayParamsGetMobilePayAppKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetMobilePayServerUrl(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.UnitControllerConfiguratorMobilePayParamsGetMobilePayServerUrl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetMobilePaySsl(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.UnitControllerConfiguratorMobilePayParamsGetMobilePaySsl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetDefaultPayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value)
		{
			UpdateHelper.SetValue<Id<CFiscalReg>>(Value, new Id<CFiscalReg>(Module1.UnitControllerConfiguratorMobilePayParamsGetFiscalRegId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetSbpBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value)
		{
			UpdateHelper.SetValue<Id<CBankCardTerminal>>(Value, new Id<CBankCardTerminal>(Module1.UnitControllerConfiguratorMobilePayParamsGetSbpBankCardTerminalId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetSbpPaymentPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetSbpPaymentPayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankCard1TerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value)
		{
			UpdateHelper.SetValue<Id<CBankCardTerminal>>(Value, new Id<CBankCardTerminal>(Module1.UnitControllerConfiguratorMobilePayParamsGetBankCard1TerminalId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankCard1PaymentPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetBankCard1PaymentPayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankCard2TerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value)
		{
			UpdateHelper.SetValue<Id<CBankCardTerminal>>(Value, new Id<CBankCardTerminal>(Module1.UnitControllerConfiguratorMobilePayParamsGetBankCard2TerminalId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetBankCard2PaymentPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetBankCard2PaymentPayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetfNeedPrintCheque(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.UnitControllerConfiguratorMobilePayParamsGetfNeedPrintCheque(m_Configurator, m_Id.Value));
		}

		public virtual Boolean GetIsUseIdleTimeoutMinute()
		{
			return Module1.UnitControllerConfiguratorMobilePayParamsGetIsUseIdleTimeoutMinute(m_Configurator, m_Id.Value);
		}

		public virtual void GetIdleTimeoutMinute(IUpdatableValue<UInt32?> Value)
		{
			UpdateHelper.SetValue<UInt32?>(Value, Module1.UnitControllerConfiguratorMobilePayParamsGetIdleTimeoutMinute(m_Configurator, m_Id.Value));
		}

		public virtual IList<TUnitControllerMobilePayAppKind> GetAppropriateMobilePayAppKinds()
		{
			IList<TUnitControllerMobilePayAppKind> List = new List<TUnitControllerMobilePayAppKind>();
			uint Count = Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateMobilePayAppKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TUnitControllerMobilePayAppKind)Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateMobilePayAppKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetAppropriateDefaultPayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateDefaultPayModesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateDefaultPayModesAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetAppropriateSbpPaymentPayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpPaymentPayModesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpPaymentPayModesAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CBankCardTerminal>> GetAppropriateSbpBankCardTerminals()
		{
			IList<Id<CBankCardTerminal>> List = new List<Id<CBankCardTerminal>>();
			uint Count = Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpBankCardTerminalsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CBankCardTerminal>(Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpBankCardTerminalsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CPayMode>> GetAppropriateNonSbpPaymentPayModes()
		{
			IList<Id<CPayMode>> List = new List<Id<CPayMode>>();
			uint Count = Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpPaymentPayModesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CPayMode>(Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpPaymentPayModesAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Id<CBankCardTerminal>> GetAppropriateNonSbpBankCardTerminals()
		{
			IList<Id<CBankCardTerminal>> List = new List<Id<CBankCardTerminal>>();
			uint Count = Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpBankCardTerminalsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CBankCardTerminal>(Module1.UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpBankCardTerminalsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			UpdateHelper.SetValue<Result?>(Value, new Result(Module1.UnitControllerConfiguratorMobilePayParamsGetCurrentCheckState(m_Configurator, m_Id.Value)));
		}

		public virtual void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.UnitControllerConfiguratorMobilePayParamsGetIsCheckRunning(m_Configurator, m_Id.Value));
		}

		public virtual void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.UnitControllerConfiguratorMobilePayParamsGetCanStartCheck(m_Configurator, m_Id.Value));
		}
	}

}
