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
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.Scanner;

namespace VelveTo.Configurator.Scanner.impl
{
	unsafe partial class CScannerConfiguratorCli
	{
		public virtual Result SetProtocol(Id<CScanner> Id, TScannerProtocols Value)
		{
			return new Result(Module1.ScannerConfiguratorSetProtocol(m_NativeConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetAutoScan(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetAutoScan(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetCardControl(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetCardControl(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetModuleId(Id<CScanner> Id, Id<CModule> Value)
		{
			return new Result(Module1.ScannerConfiguratorSetModuleId(m_NativeConfigurator, Id.Value, Value.Value));
		}

		public virtual Result SetUserCommet(Id<CScanner> Id, string UserComment)
		{
			return new Result(Module1.ScannerConfiguratorSetUserCommet(m_NativeConfigurator, Id.Value, UserComment));
		}

		public virtual Result SetNum(Id<CScanner> Id, Num<CScanner> Num)
		{
			return new Result(Module1.ScannerConfiguratorSetNum(m_NativeConfigurator, Id.Value, Num.Value));
		}

		public virtual Result CheckDeviceState(Id<CScanner> Id)
		{
			return new Result(Module1.ScannerConfiguratorCheckDeviceState(m_NativeConfigurator, Id.Value));
		}

		public virtual Result StopCheckingDeviceState(Id<CScanner> Id)
		{
			return new Result(Module1.ScannerConfiguratorStopCheckingDeviceState(m_NativeConfigurator, Id.Value));
		}

		public virtual Result SetUSBScannerReadDelay(Id<CScanner> Id, uint Value)
		{
			return new Result(Module1.ScannerConfiguratorSetUSBScannerReadDelay(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetUSBScannerUsbScannerKind(Id<CScanner> Id, TUsbScannerKinds Value)
		{
			return new Result(Module1.ScannerConfiguratorSetUSBScannerUsbScannerKind(m_NativeConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetUSBScannerCardReaderTrack(Id<CScanner> Id, TUsbMagneticCardReaderTracks Value)
		{
			return new Result(Module1.ScannerConfiguratorSetUSBScannerCardReaderTrack(m_NativeConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetUSBScannerWeightGoodsPrefix(Id<CScanner> Id, string Value)
		{
			return new Result(Module1.ScannerConfiguratorSetUSBScannerWeightGoodsPrefix(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetICT3K5ScannerComPort(Id<CScanner> Id, byte Value)
		{
			return new Result(Module1.ScannerConfiguratorSetICT3K5ScannerComPort(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetICT3K5ScannerBaudRate(Id<CScanner> Id, uint Value)
		{
			return new Result(Module1.ScannerConfiguratorSetICT3K5ScannerBaudRate(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetICT3K5ScannerUseMagScanner(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetICT3K5ScannerUseMagScanner(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareScannerPortNumber(Id<CScanner> Id, uint Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareScannerPortNumber(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareScannerPortType(Id<CScanner> Id, TMifareScannerPortTypes Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareScannerPortType(m_NativeConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetMifareProxScannerComPort(Id<CScanner> Id, byte Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareProxScannerComPort(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareProxScannerBaudRate(Id<CScanner> Id, uint Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareProxScannerBaudRate(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareProxScannerIsUseSerialNumbers(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareProxScannerIsUseSerialNumbers(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareProxScannerIsUseGuardedCards(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareProxScannerIsUseGuardedCards(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareProxScannerIsUseTopDonCards(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareProxScannerIsUseTopDonCards(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareProxScannerIsUseLegacyGuardedCards(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareProxScannerIsUseLegacyGuardedCards(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetEmMarineProxScannerComPort(Id<CScanner> Id, byte Value)
		{
			return new Result(Module1.ScannerConfiguratorSetEmMarineProxScannerComPort(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetEmMarineProxScannerBaudRate(Id<CScanner> Id, uint Value)
		{
			return new Result(Module1.ScannerConfiguratorSetEmMarineProxScannerBaudRate(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareUemScannerIsUseSerialNumbers(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareUemScannerIsUseSerialNumbers(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMifareUemScannerIsUseGuardedCards(Id<CScanner> Id, bool Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMifareUemScannerIsUseGuardedCards(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMingteScannerComPort(Id<CScanner> Id, byte Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMingteScannerComPort(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMingteScannerBaudRate(Id<CScanner> Id, uint Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMingteScannerBaudRate(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMingteScannerTagAddress(Id<CScanner> Id, byte Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMingteScannerTagAddress(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Result SetMingteScannerPrefixForCardNumbers(Id<CScanner> Id, string Value)
		{
			return new Result(Module1.ScannerConfiguratorSetMingteScannerPrefixForCardNumbers(m_NativeConfigurator, Id.Value, Value));
		}

		public virtual Id<CScanner> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CScanner> Value = new Id<CScanner>(Module1.ScannerConfiguratorGetItemId(m_NativeConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CScanner> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.ScannerConfiguratorAddItem(m_NativeConfigurator, &NewIdNative));
			NewId = new Id<CScanner>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CScanner> Id)
		{
			return new Result(Module1.ScannerConfiguratorRemoveItem(m_NativeConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.ScannerConfiguratorGetItemsCount(m_NativeConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.ScannerConfiguratorHasError(m_NativeConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.ScannerConfiguratorGetErrorsCount(m_NativeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.ScannerConfiguratorGetErrorsAt(m_NativeConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.ScannerConfiguratorGetAllErrorsCount(m_NativeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.ScannerConfiguratorGetAllErrorsAt(m_NativeConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.ScannerConfiguratorCanAccess(m_NativeConfigurator));
		}
	}

}
