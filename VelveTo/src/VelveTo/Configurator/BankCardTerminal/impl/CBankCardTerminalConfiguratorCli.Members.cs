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
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.Configurator.BankCardTerminal;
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

	unsafe partial class CBankCardTerminalConfiguratorCli
	{
		public virtual CoreCli.Result SetProtocol(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, TBankCardTerminalProtocols Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetProtocol(m_BankCardTerminalConfigurator, Id.Value, (int)Value));
		}

		public virtual CoreCli.Result SetModuleId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetModuleId(m_BankCardTerminalConfigurator, Id.Value, Value.Value));
		}

		public virtual CoreCli.Result SetNum(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal> Num)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetNum(m_BankCardTerminalConfigurator, Id.Value, Num.Value));
		}

		public virtual CoreCli.Result SetUserComment(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string UserComment)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetUserComment(m_BankCardTerminalConfigurator, Id.Value, UserComment));
		}

		public virtual CoreCli.Result CheckDeviceState(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id)
		{
			return new Result(Module1.BankCardTerminalConfiguratorCheckDeviceState(m_BankCardTerminalConfigurator, Id.Value));
		}

		public virtual CoreCli.Result StopCheckingDeviceState(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id)
		{
			return new Result(Module1.BankCardTerminalConfiguratorStopCheckingDeviceState(m_BankCardTerminalConfigurator, Id.Value));
		}

		public virtual CoreCli.Result SetDemoBankCardTerminalSimulationKind(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, TDemoBankCardTerminalSimulationKinds Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetDemoBankCardTerminalSimulationKind(m_BankCardTerminalConfigurator, Id.Value, (int)Value));
		}

		public virtual CoreCli.Result SetSberbankBankCardTerminalPathToLibrary(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetSberbankBankCardTerminalPathToLibrary(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetSberbankBankCardTerminalUseSetGUIHandlers(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, bool Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetSberbankBankCardTerminalUseSetGUIHandlers(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetSberbankBankCardTerminalPassCardHashForStorno(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, bool Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetSberbankBankCardTerminalPassCardHashForStorno(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetUnitellerBankCardTerminalUnitellerIp(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetUnitellerBankCardTerminalUnitellerIp(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetUnitellerBankCardTerminalUnitellerPort(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetUnitellerBankCardTerminalUnitellerPort(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetUnitellerBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetUnitellerBankCardTerminalTerminalNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexServiceUrl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexServiceSsl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexTerminalNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexSecretKey(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexSecretKey(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetNorrodexMerchantApiBankCardTerminalNorrodexOperationTimeout(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexOperationTimeout(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetInpasBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetInpasBankCardTerminalTerminalNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetArcus2BankCardTerminalReserved(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetArcus2BankCardTerminalReserved(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetPBFBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetPBFBankCardTerminalTerminalNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetDushanbeCityBankCardTerminalPathToDll(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalPathToDll(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetDushanbeCityBankCardTerminalPrintAuthTransReports(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, bool Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalPrintAuthTransReports(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalPathToPilotLibrary(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalPathToPilotLibrary(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceUrl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceSsl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalReserveServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalReserveServiceUrl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalReserveServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalReserveServiceSsl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalHostId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalHostId(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalBankAcquireID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankAcquireID(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalBankMerchantID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankMerchantID(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalBankTerminalID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankTerminalID(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalUseSetGUIHandlers(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, bool Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalUseSetGUIHandlers(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetFuelBusinessSberbankBankCardTerminalPassCardHashForStorno(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, bool Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalPassCardHashForStorno(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetCBTBankCardTerminalURL(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetCBTBankCardTerminalURL(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetCBTBankCardTerminalDeviceID(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetCBTBankCardTerminalDeviceID(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetTrposBankCardTerminalConfigFileName(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTrposBankCardTerminalConfigFileName(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetTrposBankCardTerminalEcrNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTrposBankCardTerminalEcrNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetPetrolPlusBankCardTerminalComPortNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalComPortNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetPetrolPlusBankCardTerminalComPortBaudRate(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalComPortBaudRate(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetPetrolPlusBankCardTerminalIsUnconditionalReturn(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, bool Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalIsUnconditionalReturn(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetPetrolPlusBankCardTerminalFuelKindPurseBinding(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FuelKindId, uint? PurseNum)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalFuelKindPurseBinding(m_BankCardTerminalConfigurator, Id.Value, FuelKindId.Value, PurseNum.HasValue, PurseNum.GetValueOrDefault()));
		}

		public virtual CoreCli.Result SetTinkoffSBPBankCardTerminalServiceUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalServiceUrl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetTinkoffSBPBankCardTerminalServiceSsl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalServiceSsl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetTinkoffSBPBankCardTerminalTerminalKey(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalTerminalKey(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetTinkoffSBPBankCardTerminalTokenPassword(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalTokenPassword(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetTinkoffSBPBankCardTerminalReferenceLiveMinutes(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, uint Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalReferenceLiveMinutes(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetKaspiPayBankCardTerminalUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetKaspiPayBankCardTerminalUrl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetAzryBankCardTerminalPort(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetAzryBankCardTerminalPort(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetAzryBankCardTerminalTerminalNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetAzryBankCardTerminalTerminalNumber(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual CoreCli.Result SetHalykBankCardTerminalUrl(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id, string Value)
		{
			return new Result(Module1.BankCardTerminalConfiguratorSetHalykBankCardTerminalUrl(m_BankCardTerminalConfigurator, Id.Value, Value));
		}

		public virtual Id<CBankCardTerminal> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CBankCardTerminal> Value = new Id<CBankCardTerminal>(Module1.BankCardTerminalConfiguratorGetItemId(m_BankCardTerminalConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CBankCardTerminal> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.BankCardTerminalConfiguratorAddItem(m_BankCardTerminalConfigurator, &NewIdNative));
			NewId = new Id<CBankCardTerminal>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CBankCardTerminal> Id)
		{
			return new Result(Module1.BankCardTerminalConfiguratorRemoveItem(m_BankCardTerminalConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.BankCardTerminalConfiguratorGetItemsCount(m_BankCardTerminalConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.BankCardTerminalConfiguratorHasError(m_BankCardTerminalConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.BankCardTerminalConfiguratorGetErrorsCount(m_BankCardTerminalConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.BankCardTerminalConfiguratorGetErrorsAt(m_BankCardTerminalConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.BankCardTerminalConfiguratorGetAllErrorsCount(m_BankCardTerminalConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.BankCardTerminalConfiguratorGetAllErrorsAt(m_BankCardTerminalConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.BankCardTerminalConfiguratorCanAccess(m_BankCardTerminalConfigurator));
		}
	}

}
