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
using CoreCli.Log;
using CoreCs;
using VelveTo.Configurator.UnitController;

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CUnitControllerConfiguratorCli
	{
		public virtual Result SetUnitControllerKind(Id<CUnitController> Id, TUnitControllerKind Value)
		{
			return new Result(Module1.UnitControllerConfiguratorSetUnitControllerKind(m_UnitControllerConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetName(Id<CUnitController> Id, String Value)
		{
			return new Result(Module1.UnitControllerConfiguratorSetName(m_UnitControllerConfigurator, Id.Value, Value));
		}

		public virtual Result SetChequeName(Id<CUnitController> Id, String Value)
		{
			return new Result(Module1.UnitControllerConfiguratorSetChequeName(m_UnitControllerConfigurator, Id.Value, Value));
		}

		public virtual Result SetChequeInn(Id<CUnitController> Id, String Value)
		{
			return new Result(Module1.UnitControllerConfiguratorSetChequeInn(m_UnitControllerConfigurator, Id.Value, Value));
		}

		public virtual Result SetSimplePumpHandlerParamsSimplePumpHandlerKind(Id<CUnitController> UnitControllerId, TUnitControllerSimplePumpHandlerKind SimplePumpHandlerKind)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsSimplePumpHandlerKind(m_UnitControllerConfigurator, UnitControllerId.Value, (int)SimplePumpHandlerKind));
		}

		public virtual Result SetSimplePumpHandlerParamsFPumpId(Id<CUnitController> UnitControllerId, Id<CPump> FPumpId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsFPumpId(m_UnitControllerConfigurator, UnitControllerId.Value, FPumpId.Value));
		}

		public virtual Result SetSimplePumpHandlerParamsTradeDisplayId(Id<CUnitController> UnitControllerId, Id<CTradeDisplay> TradeDisplayId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsTradeDisplayId(m_UnitControllerConfigurator, UnitControllerId.Value, TradeDisplayId.Value));
		}

		public virtual Result SetSimplePumpHandlerParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsDefaultPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, DefaultPayModeId.Value));
		}

		public virtual Result SetSimplePumpHandlerParamsfStartPumpOnlyByCard(Id<CUnitController> UnitControllerId, Boolean fStartPumpOnlyByCard)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsfStartPumpOnlyByCard(m_UnitControllerConfigurator, UnitControllerId.Value, fStartPumpOnlyByCard));
		}

		public virtual Result SetSimplePumpHandlerParamsfProhibitScanAfterPumpStarted(Id<CUnitController> UnitControllerId, Boolean fProhibitScanAfterPumpStarted)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsfProhibitScanAfterPumpStarted(m_UnitControllerConfigurator, UnitControllerId.Value, fProhibitScanAfterPumpStarted));
		}

		public virtual Result SetSimplePumpHandlerParamsIdleTimeoutSec(Id<CUnitController> UnitControllerId, UInt32 IdleTimeoutSec)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsIdleTimeoutSec(m_UnitControllerConfigurator, UnitControllerId.Value, IdleTimeoutSec));
		}

		public virtual Result SetSimplePumpHandlerParamsScannerIdsAdd(Id<CUnitController> UnitControllerId, Id<CScanner> ScannerId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsAdd(m_UnitControllerConfigurator, UnitControllerId.Value, ScannerId.Value));
		}

		public virtual Result SetSimplePumpHandlerParamsScannerIdsRemove(Id<CUnitController> UnitControllerId, Id<CScanner> ScannerId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsRemove(m_UnitControllerConfigurator, UnitControllerId.Value, ScannerId.Value));
		}

		public virtual Result SetSimplePumpHandlerParamsScannerIdsReplace(Id<CUnitController> UnitControllerId, Id<CScanner> ScannerId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsReplace(m_UnitControllerConfigurator, UnitControllerId.Value, ScannerId.Value));
		}

		public virtual Result SetPumpMonitorParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetPumpMonitorParamsDefaultPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, DefaultPayModeId.Value));
		}

		public virtual Result SetMobilePayParamsMobilePayAppKind(Id<CUnitController> UnitControllerId, TUnitControllerMobilePayAppKind MobilePayAppKind)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsMobilePayAppKind(m_UnitControllerConfigurator, UnitControllerId.Value, (int)MobilePayAppKind));
		}

		public virtual Result SetMobilePayParamsMobilePayServerUrl(Id<CUnitController> UnitControllerId, String MobilePayServerUrl)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsMobilePayServerUrl(m_UnitControllerConfigurator, UnitControllerId.Value, MobilePayServerUrl));
		}

		public virtual Result SetMobilePayParamsMobilePaySsl(Id<CUnitController> UnitControllerId, String MobilePaySsl)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsMobilePaySsl(m_UnitControllerConfigurator, UnitControllerId.Value, MobilePaySsl));
		}

		public virtual Result SetMobilePayParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsDefaultPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, DefaultPayModeId.Value));
		}

		public virtual Result SetMobilePayParamsFiscalRegId(Id<CUnitController> UnitControllerId, Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsFiscalRegId(m_UnitControllerConfigurator, UnitControllerId.Value, FiscalRegId.Value));
		}

		public virtual Result SetMobilePayParamsSbpBankCardTerminalId(Id<CUnitController> UnitControllerId, Id<CBankCardTerminal> SbpBankCardTerminalId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsSbpBankCardTerminalId(m_UnitControllerConfigurator, UnitControllerId.Value, SbpBankCardTerminalId.Value));
		}

		public virtual Result SetMobilePayParamsSbpPaymentPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> SbpPaymentPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsSbpPaymentPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, SbpPaymentPayModeId.Value));
		}

		public virtual Result SetMobilePayParamsBankCard1TerminalId(Id<CUnitController> UnitControllerId, Id<CBankCardTerminal> BankCard1TerminalId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsBankCard1TerminalId(m_UnitControllerConfigurator, UnitControllerId.Value, BankCard1TerminalId.Value));
		}

		public virtual Result SetMobilePayParamsBankCard1PaymentPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> BankCard1PaymentPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsBankCard1PaymentPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, BankCard1PaymentPayModeId.Value));
		}

		public virtual Result SetMobilePayParamsBankCard2TerminalId(Id<CUnitController> UnitControllerId, Id<CBankCardTerminal> BankCard2TerminalId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsBankCard2TerminalId(m_UnitControllerConfigurator, UnitControllerId.Value, BankCard2TerminalId.Value));
		}

		public virtual Result SetMobilePayParamsBankCard2PaymentPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> BankCard2PaymentPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsBankCard2PaymentPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, BankCard2PaymentPayModeId.Value));
		}

		public virtual Result SetMobilePayParamsNeedPrintCheque(Id<CUnitController> UnitControllerId, Boolean fNeedPrintCheque)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsNeedPrintCheque(m_UnitControllerConfigurator, UnitControllerId.Value, fNeedPrintCheque));
		}

		public virtual Result SetMobilePayParamsIdleTimeoutMinute(Id<CUnitController> UnitControllerId, UInt32 IdleTimeoutMinute)
		{
			return new Result(Module1.UnitControllerConfiguratorSetMobilePayParamsIdleTimeoutMinute(m_UnitControllerConfigurator, UnitControllerId.Value, IdleTimeoutMinute));
		}

		public virtual Result MobilePayParamsCheckServerUrl(Id<CUnitController> UnitControllerId)
		{
			return new Result(Module1.UnitControllerConfiguratorMobilePayParamsCheckServerUrl(m_UnitControllerConfigurator, UnitControllerId.Value));
		}

		public virtual Result MobilePayParamsStopCheckingServerUrl(Id<CUnitController> UnitControllerId)
		{
			return new Result(Module1.UnitControllerConfiguratorMobilePayParamsStopCheckingServerUrl(m_UnitControllerConfigurator, UnitControllerId.Value));
		}

		public virtual Result SetTsTerminalParamsTsTerminalId(Id<CUnitController> UnitControllerId, Id<CTsTerminal> TsTerminalId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetTsTerminalParamsTsTerminalId(m_UnitControllerConfigurator, UnitControllerId.Value, TsTerminalId.Value));
		}

		public virtual Result SetTsTerminalParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetTsTerminalParamsDefaultPayModeId(m_UnitControllerConfigurator, UnitControllerId.Value, DefaultPayModeId.Value));
		}

		public virtual Result SetTsTerminalParamsIdleTimeoutSec(Id<CUnitController> UnitControllerId, UInt32 IdleTimeoutSec)
		{
			return new Result(Module1.UnitControllerConfiguratorSetTsTerminalParamsIdleTimeoutSec(m_UnitControllerConfigurator, UnitControllerId.Value, IdleTimeoutSec));
		}

		public virtual Result SetTsTerminalParamsFPumpIdsAdd(Id<CUnitController> UnitControllerId, Id<CPump> FPumpId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetTsTerminalParamsFPumpIdsAdd(m_UnitControllerConfigurator, UnitControllerId.Value, FPumpId.Value));
		}

		public virtual Result SetTsTerminalParamsFPumpIdsRemove(Id<CUnitController> UnitControllerId, Id<CPump> FPumpId)
		{
			return new Result(Module1.UnitControllerConfiguratorSetTsTerminalParamsFPumpIdsRemove(m_UnitControllerConfigurator, UnitControllerId.Value, FPumpId.Value));
		}

		public virtual Id<CUnitController> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CUnitController> Value = new Id<CUnitController>(Module1.UnitControllerConfiguratorGetItemId(m_UnitControllerConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CUnitController> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.UnitControllerConfiguratorAddItem(m_UnitControllerConfigurator, &NewIdNative));
			NewId = new Id<CUnitController>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CUnitController> Id)
		{
			return new Result(Module1.UnitControllerConfiguratorRemoveItem(m_UnitControllerConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.UnitControllerConfiguratorGetItemsCount(m_UnitControllerConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.UnitControllerConfiguratorHasError(m_UnitControllerConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.UnitControllerConfiguratorGetErrorsCount(m_UnitControllerConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.UnitControllerConfiguratorGetErrorsAt(m_UnitControllerConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.UnitControllerConfiguratorGetAllErrorsCount(m_UnitControllerConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.UnitControllerConfiguratorGetAllErrorsAt(m_UnitControllerConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.UnitControllerConfiguratorCanAccess(m_UnitControllerConfigurator));
		}
	}

}
