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
using VelveTo.Configurator.Scanner;

namespace VelveTo.Configurator.Scanner.impl
{
	unsafe partial class CUsbParamsCli
	{
		public virtual IList<Result> GetPrefixErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.ScannerConfiguratorUsbParamsGetPrefixErrorsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.ScannerConfiguratorUsbParamsGetPrefixErrorsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Result> GetSuffixErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.ScannerConfiguratorUsbParamsGetSuffixErrorsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.ScannerConfiguratorUsbParamsGetSuffixErrorsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Result> GetFullStringErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.ScannerConfiguratorUsbParamsGetFullStringErrorsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.ScannerConfiguratorUsbParamsGetFullStringErrorsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetReadDelay(IUpdatableValue<uint?> Value)
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.ScannerConfiguratorUsbParamsGetReadDelay(m_Configurator, m_Id.Value));
		}

		public virtual void GetUsbScannerKind(IUpdatableValue<TUsbScannerKinds?> Value)
		{
			UpdateHelper.SetValue<TUsbScannerKinds?>(Value, (TUsbScannerKinds)Module1.ScannerConfiguratorUsbParamsGetUsbScannerKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetCardReaderTrack(IUpdatableValue<TUsbMagneticCardReaderTracks?> Value)
		{
			UpdateHelper.SetValue<TUsbMagneticCardReaderTracks?>(Value, (TUsbMagneticCardReaderTracks)Module1.ScannerConfiguratorUsbParamsGetCardReaderTrack(m_Configurator, m_Id.Value));
		}

		public virtual void GetWeightGoodsPrefix(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.ScannerConfiguratorUsbParamsGetWeightGoodsPrefix(m_Configurator, m_Id.Value)));
		}

		public virtual Result GetPrefixLength(IUpdatableValue<uint?> Value)
		{
			return UpdateHelper.SetValue<uint?>(Value, Module1.ScannerConfiguratorUsbParamsGetPrefixLength(m_Configurator, m_Id.Value));
		}

		public virtual Result GetSuffixLength(IUpdatableValue<uint?> Value)
		{
			return UpdateHelper.SetValue<uint?>(Value, Module1.ScannerConfiguratorUsbParamsGetSuffixLength(m_Configurator, m_Id.Value));
		}
	}

}
