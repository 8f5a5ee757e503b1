// Members of the configurator wrappers in LibCliConfigurator.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs;
using VelveTo.Common;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.Report.impl
{
	partial class CReportCfgDataCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.ReportCfgDataGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.ReportCfgDataGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetDescription(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataGetDescription(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe uint GetElementsCount()
		{
			return Module1.ReportCfgDataGetElementsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataGetName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPeriod(IUpdatableValue<ReportPeriodKinds?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataGetPeriod(m_NativeConfigurator, m_Id.Value, &value), (ReportPeriodKinds)value);
		}

		public virtual unsafe void GetRange(IUpdatableValue<ReportRangeKinds?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataGetRange(m_NativeConfigurator, m_Id.Value, &value), (ReportRangeKinds)value);
		}

		public virtual unsafe void GetTitle(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportCfgDataGetTitle(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.Report.impl
{
	partial class CReportElementCli
	{
		public virtual unsafe void GetName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportElementGetName(m_NativeConfigurator, m_ReportId.Value, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTitle(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportElementGetTitle(m_NativeConfigurator, m_ReportId.Value, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CEmMarineProxParamsCli
	{
		public virtual unsafe void GetBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.EmMarineProxParamsGetBaudRate(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.EmMarineProxParamsGetComPort(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CICT3K5ParamsCli
	{
		public virtual unsafe void GetBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ICT3K5ParamsGetBaudRate(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ICT3K5ParamsGetComPort(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetUseMagScanner(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ICT3K5ParamsGetUseMagScanner(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CMifareParamsCli
	{
		public virtual unsafe void GetPortNumber(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.MifareParamsGetPortNumber(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPortType(IUpdatableValue<TMifareScannerPortTypes?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.MifareParamsGetPortType(m_Configurator, m_Id.Value, &value), (TMifareScannerPortTypes)value);
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CMifareProxParamsCli
	{
		public virtual unsafe void GetBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.MifareProxParamsGetBaudRate(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.MifareProxParamsGetComPort(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseGuardedCards(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.MifareProxParamsGetIsUseGuardedCards(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseLegacyGuardedCards(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.MifareProxParamsGetIsUseLegacyGuardedCards(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseSerialNumbers(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.MifareProxParamsGetIsUseSerialNumbers(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseTopDonCards(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.MifareProxParamsGetIsUseTopDonCards(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CMifareUemParamsCli
	{
		public virtual unsafe void GetIsUseGuardedCards(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.MifareUemParamsGetIsUseGuardedCards(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseSerialNumbers(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.MifareUemParamsGetIsUseSerialNumbers(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CMingteParamsCli
	{
		public virtual unsafe void GetBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.MingteParamsGetBaudRate(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.MingteParamsGetComPort(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPrefixForCardNumbers(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.MingteParamsGetPrefixForCardNumbers(m_Configurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTagAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.MingteParamsGetTagAddress(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	partial class CScannerCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ScannerCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.ScannerGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.ScannerGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ScannerIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ScannerIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ScannerIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<uint> GetAllowedBaudRates()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.ScannerGetAllowedBaudRatesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.ScannerGetAllowedBaudRatesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CModule>> GetAppropriateModuleIds()
		{
			List<Id<CModule>> items = new List<Id<CModule>>();
			uint count = Module1.ScannerGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CModule>(Module1.ScannerGetAppropriateModuleIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TScannerProtocols> GetAppropriateProtocols()
		{
			List<TScannerProtocols> items = new List<TScannerProtocols>();
			uint count = Module1.ScannerGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TScannerProtocols)Module1.ScannerGetAppropriateProtocolsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetCheckIsReadyToScan(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetCheckIsReadyToScan(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsAutoScan(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetIsAutoScan(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsCardControl(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetIsCardControl(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CScanner>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CScanner>(value));
		}

		public virtual unsafe void GetProtocol(IUpdatableValue<TScannerProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetProtocol(m_NativeConfigurator, m_Id.Value, &value), (TScannerProtocols)value);
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ScannerGetUserComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.ServiceFuelerWp.impl
{
	partial class CServiceFuelerWpCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ServiceFuelerWpCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.ServiceFuelerWpGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.ServiceFuelerWpGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ServiceFuelerWpIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ServiceFuelerWpIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ServiceFuelerWpIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ServiceFuelerWpGetComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetDeviceIdentificator(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ServiceFuelerWpGetDeviceIdentificator(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CStationCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.StationCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.StationGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.StationGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.StationIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.StationIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.StationIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCleanupPeriodMaxStoreDays(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetCleanupPeriodMaxStoreDays(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCleanupPeriodMinCleanDays(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetCleanupPeriodMinCleanDays(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCompanyName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetCompanyName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetCurrency(IUpdatableValue<TCurrencies?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetCurrency(m_NativeConfigurator, m_Id.Value, &value), (TCurrencies)value);
		}

		public virtual unsafe void GetGasKitArchivePath(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetGasKitArchivePath(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetGkLanguage(IUpdatableValue<TGkLanguage?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetGkLanguage(m_NativeConfigurator, m_Id.Value, &value), (TGkLanguage)value);
		}

		public virtual unsafe void GetIsAutoFuelPriceFromBradeto(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetIsAutoFuelPriceFromBradeto(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsDashboard2Enable(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetIsDashboard2Enable(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLogLevel(IUpdatableValue<TLogLevels?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetLogLevel(m_NativeConfigurator, m_Id.Value, &value), (TLogLevels)value);
		}

		public virtual unsafe void GetNetReceiveTimeout(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetNetReceiveTimeout(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetNetSendTimeout(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetNetSendTimeout(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetRecognitionBroadcastPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetRecognitionBroadcastPort(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetSolroZoDashboardAddress(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetSolroZoDashboardAddress(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSolroZoFuelProcessingAddress(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetSolroZoFuelProcessingAddress(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSolroZoFuelSslCertificate(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetSolroZoFuelSslCertificate(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSolroZoGoodsProcessingAddress(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetSolroZoGoodsProcessingAddress(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSolroZoGoodsSslCertificate(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetSolroZoGoodsSslCertificate(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetStationAddress(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetStationAddress(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetStationCode(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetStationCode(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetStationName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetStationName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSupportPhone(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.StationGetSupportPhone(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.Terminal.impl
{
	partial class CTerminalCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TerminalCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.TerminalGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.TerminalGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TerminalIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TerminalIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TerminalIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Id<CBankCardTerminal>> GetAppropriateBankCardTerminals()
		{
			List<Id<CBankCardTerminal>> items = new List<Id<CBankCardTerminal>>();
			uint count = Module1.TerminalGetAppropriateBankCardTerminalsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CBankCardTerminal>(Module1.TerminalGetAppropriateBankCardTerminalsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CBillAcceptor>> GetAppropriateBillAcceptors()
		{
			List<Id<CBillAcceptor>> items = new List<Id<CBillAcceptor>>();
			uint count = Module1.TerminalGetAppropriateBillAcceptorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CBillAcceptor>(Module1.TerminalGetAppropriateBillAcceptorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CPayMode>> GetAppropriateCashPayModes()
		{
			List<Id<CPayMode>> items = new List<Id<CPayMode>>();
			uint count = Module1.TerminalGetAppropriateCashPayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPayMode>(Module1.TerminalGetAppropriateCashPayModesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CFiscalReg>> GetAppropriateFiscalRegs()
		{
			List<Id<CFiscalReg>> items = new List<Id<CFiscalReg>>();
			uint count = Module1.TerminalGetAppropriateFiscalRegsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CFiscalReg>(Module1.TerminalGetAppropriateFiscalRegsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TGkTerminalUILanguages> GetAppropriateLegalLanguages()
		{
			List<TGkTerminalUILanguages> items = new List<TGkTerminalUILanguages>();
			uint count = Module1.TerminalGetAppropriateLegalLanguagesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TGkTerminalUILanguages)Module1.TerminalGetAppropriateLegalLanguagesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CPayMode>> GetAppropriatePayCardPayModes()
		{
			List<Id<CPayMode>> items = new List<Id<CPayMode>>();
			uint count = Module1.TerminalGetAppropriatePayCardPayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPayMode>(Module1.TerminalGetAppropriatePayCardPayModesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CPinPad>> GetAppropriatePinPads()
		{
			List<Id<CPinPad>> items = new List<Id<CPinPad>>();
			uint count = Module1.TerminalGetAppropriatePinPadsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPinPad>(Module1.TerminalGetAppropriatePinPadsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CPump>> GetAppropriatePumps()
		{
			List<Id<CPump>> items = new List<Id<CPump>>();
			uint count = Module1.TerminalGetAppropriatePumpsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPump>(Module1.TerminalGetAppropriatePumpsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CScanner>> GetAppropriateScanners()
		{
			List<Id<CScanner>> items = new List<Id<CScanner>>();
			uint count = Module1.TerminalGetAppropriateScannersCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CScanner>(Module1.TerminalGetAppropriateScannersItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe void GetAutoCloseOpenedBasketTimeout(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetAutoCloseOpenedBasketTimeout(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetBankCardTerminalId(m_NativeConfigurator, m_Id.Value, &value), new Id<CBankCardTerminal>(value));
		}

		public virtual unsafe void GetBaseLanguage(IUpdatableValue<TGkTerminalUILanguages?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetBaseLanguage(m_NativeConfigurator, m_Id.Value, &value), (TGkTerminalUILanguages)value);
		}

		public virtual unsafe void GetBillAcceptorId(IUpdatableValue<Id<CBillAcceptor>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetBillAcceptorId(m_NativeConfigurator, m_Id.Value, &value), new Id<CBillAcceptor>(value));
		}

		public virtual unsafe void GetCardsPayMode(IUpdatableValue<Id<CPayMode>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetCardsPayMode(m_NativeConfigurator, m_Id.Value, &value), new Id<CPayMode>(value));
		}

		public virtual unsafe void GetCashAllowed(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetCashAllowed(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetDefaultPayMode(IUpdatableValue<Id<CPayMode>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetDefaultPayMode(m_NativeConfigurator, m_Id.Value, &value), new Id<CPayMode>(value));
		}

		public virtual unsafe void GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetFiscalRegId(m_NativeConfigurator, m_Id.Value, &value), new Id<CFiscalReg>(value));
		}

		public virtual unsafe void GetIsAllowPayBonus(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetIsAllowPayBonus(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsBankCardStornoCheque(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetIsBankCardStornoCheque(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsDbgNoStackBill(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetIsDbgNoStackBill(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsReceiptBeforeTransaction(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetIsReceiptBeforeTransaction(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseAudioInstructions(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetIsUseAudioInstructions(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsUseInputFiscalRegOfdInfo(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetIsUseInputFiscalRegOfdInfo(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLeftSidePump(uint Index, IUpdatableValue<Id<CPump>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetLeftSidePump(m_NativeConfigurator, m_Id.Value, Index, &value), new Id<CPump>(value));
		}

		public virtual unsafe uint GetLeftSidePumpsCount()
		{
			return Module1.TerminalGetLeftSidePumpsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetLegalLanguage(uint Index, IUpdatableValue<TGkTerminalUILanguages?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetLegalLanguage(m_NativeConfigurator, m_Id.Value, Index, &value), (TGkTerminalUILanguages)value);
		}

		public virtual unsafe uint GetLegalLanguageCount()
		{
			return Module1.TerminalGetLegalLanguageCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetLocalProcessingAllowed(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetLocalProcessingAllowed(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMaxOrderMoneySumm(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetMaxOrderMoneySumm(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMaxOrderVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetMaxOrderVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMinOrderMoneySumm(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetMinOrderMoneySumm(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetMinOrderVolume(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetMinOrderVolume(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CGkTerminal>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CGkTerminal>(value));
		}

		public virtual unsafe void GetPathToCustomUI(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetPathToCustomUI(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPathToSoundFiles(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetPathToSoundFiles(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPayCardAllowed(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetPayCardAllowed(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPinPadId(IUpdatableValue<Id<CPinPad>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetPinPadId(m_NativeConfigurator, m_Id.Value, &value), new Id<CPinPad>(value));
		}

		public virtual unsafe void GetPswdAttemptCount(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetPswdAttemptCount(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetRightSidePump(uint Index, IUpdatableValue<Id<CPump>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetRightSidePump(m_NativeConfigurator, m_Id.Value, Index, &value), new Id<CPump>(value));
		}

		public virtual unsafe uint GetRightSidePumpsCount()
		{
			return Module1.TerminalGetRightSidePumpsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetScannerBarcodeId(IUpdatableValue<Id<CScanner>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetScannerBarcodeId(m_NativeConfigurator, m_Id.Value, &value), new Id<CScanner>(value));
		}

		public virtual unsafe void GetScannerMifareId(IUpdatableValue<Id<CScanner>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetScannerMifareId(m_NativeConfigurator, m_Id.Value, &value), new Id<CScanner>(value));
		}

		public virtual unsafe void GetScannerPayCardId(IUpdatableValue<Id<CScanner>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetScannerPayCardId(m_NativeConfigurator, m_Id.Value, &value), new Id<CScanner>(value));
		}

		public virtual unsafe void GetScannerSolroZoCardsId(IUpdatableValue<Id<CScanner>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetScannerSolroZoCardsId(m_NativeConfigurator, m_Id.Value, &value), new Id<CScanner>(value));
		}

		public virtual unsafe void GetServicePassword(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetServicePassword(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSolroZoCardsAllowed(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetSolroZoCardsAllowed(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetStartPumpIdleTimeout(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetStartPumpIdleTimeout(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetTemplatePhoneNumberForSmsCheque(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetTemplatePhoneNumberForSmsCheque(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTerminalChequeInn(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetTerminalChequeInn(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTerminalChequeName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetTerminalChequeName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTerminalName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetTerminalName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetUserIdleTimeoutGetMoney(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetUserIdleTimeoutGetMoney(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetUserIdleTimeoutNewTask(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetUserIdleTimeoutNewTask(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetVoucherAllowed(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TerminalGetVoucherAllowed(m_NativeConfigurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.ReportForm.impl
{
	partial class CReportFormCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportFormCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.ReportFormGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.ReportFormGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportFormIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportFormIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ReportFormIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetClass(IUpdatableValue<Id<CReport>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetClass(m_NativeConfigurator, m_Id.Value, &value), new Id<CReport>(value));
		}

		public virtual unsafe void GetDescription(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetDescription(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetElementId(uint Index, IUpdatableValue<Id<CMisc>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetElementId(m_NativeConfigurator, m_Id.Value, Index, &value), new Id<CMisc>(value));
		}

		public virtual unsafe uint GetElementsCount()
		{
			return Module1.ReportFormGetElementsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe IList<Result> GetElementsErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.ReportFormGetElementsErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.ReportFormGetElementsErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public virtual unsafe void GetIsShowOnMainScreen(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetIsShowOnMainScreen(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetSortingPriority(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetSortingPriority(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetTitle(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ReportFormGetTitle(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.TradeDisplay.impl
{
	partial class CTradeDisplayCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeDisplayCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.TradeDisplayGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.TradeDisplayGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeDisplayIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeDisplayIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeDisplayIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<uint> GetAllowedBaudRates()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.TradeDisplayGetAllowedBaudRatesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.TradeDisplayGetAllowedBaudRatesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CModule>> GetAppropriateModuleIds()
		{
			List<Id<CModule>> items = new List<Id<CModule>>();
			uint count = Module1.TradeDisplayGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CModule>(Module1.TradeDisplayGetAppropriateModuleIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TTradeDisplayProtocols> GetAppropriateProtocols()
		{
			List<TTradeDisplayProtocols> items = new List<TTradeDisplayProtocols>();
			uint count = Module1.TradeDisplayGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TTradeDisplayProtocols)Module1.TradeDisplayGetAppropriateProtocolsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetCheckIsStringDisplayed(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetCheckIsStringDisplayed(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetComPortBaudRate(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortNumber(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetComPortNumber(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CTradeDisplay>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CTradeDisplay>(value));
		}

		public virtual unsafe void GetProtocol(IUpdatableValue<TTradeDisplayProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetProtocol(m_NativeConfigurator, m_Id.Value, &value), (TTradeDisplayProtocols)value);
		}

		public virtual unsafe void GetTestString(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetTestString(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeDisplayGetUserComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.Trade.impl
{
	partial class CTradeCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.TradeGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.TradeGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.TradeIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<TFuelTankControlPolicy> GetAppropriateFuelTankControlPolicyKinds()
		{
			List<TFuelTankControlPolicy> items = new List<TFuelTankControlPolicy>();
			uint count = Module1.TradeGetAppropriateFuelTankControlPolicyKindsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TFuelTankControlPolicy)Module1.TradeGetAppropriateFuelTankControlPolicyKindsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<TMarkedGoodsPricePolicy> GetAppropriateMarkedGoodsPricePolicyKinds()
		{
			List<TMarkedGoodsPricePolicy> items = new List<TMarkedGoodsPricePolicy>();
			uint count = Module1.TradeGetAppropriateMarkedGoodsPricePolicyKindsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TMarkedGoodsPricePolicy)Module1.TradeGetAppropriateMarkedGoodsPricePolicyKindsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<TOrderSumMode> GetAppropriateOrderSumModes()
		{
			List<TOrderSumMode> items = new List<TOrderSumMode>();
			uint count = Module1.TradeGetAppropriateOrderSumModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TOrderSumMode)Module1.TradeGetAppropriateOrderSumModesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CPayMode>> GetAppropriateRobotAutoStartDefaultPayModes()
		{
			List<Id<CPayMode>> items = new List<Id<CPayMode>>();
			uint count = Module1.TradeGetAppropriateRobotAutoStartDefaultPayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPayMode>(Module1.TradeGetAppropriateRobotAutoStartDefaultPayModesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe void GetAutoShiftChangeTime(IUpdatableValue<DateTime?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetAutoShiftChangeTime(m_NativeConfigurator, m_Id.Value, &value), DateTime.FromOADate(value));
		}

		public virtual unsafe void GetAutoXmlFolder(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetAutoXmlFolder(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetFreeReturnChequeScreenHint(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetFreeReturnChequeScreenHint(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetFuelTankControlPolicy(IUpdatableValue<TFuelTankControlPolicy?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetFuelTankControlPolicy(m_NativeConfigurator, m_Id.Value, &value), (TFuelTankControlPolicy)value);
		}

		public virtual unsafe void GetIsAdvancedAutoXml(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsAdvancedAutoXml(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsAutoShiftChange(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsAutoShiftChange(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsAutoXml(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsAutoXml(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsBctAutoCloseShift(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsBctAutoCloseShift(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsForceCloseBasketsWhenShiftClose(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsForceCloseBasketsWhenShiftClose(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsFrAutoCloseShift(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsFrAutoCloseShift(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsGoodsAmountFractional(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsGoodsAmountFractional(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreGoodsZeroRest(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsIgnoreGoodsZeroRest(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsProhibitChequeBeforePumpFueling(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsProhibitChequeBeforePumpFueling(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsSendRealPricesToPumps(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsSendRealPricesToPumps(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsShiftTimeLimit(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetIsShiftTimeLimit(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLocalProcessingUpdateFolder(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetLocalProcessingUpdateFolder(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetMarkedGoodsPricePolicy(IUpdatableValue<TMarkedGoodsPricePolicy?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetMarkedGoodsPricePolicy(m_NativeConfigurator, m_Id.Value, &value), (TMarkedGoodsPricePolicy)value);
		}

		public virtual unsafe void GetMaxBasketsOnPump(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetMaxBasketsOnPump(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetOrderSumMode(IUpdatableValue<TOrderSumMode?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetOrderSumMode(m_NativeConfigurator, m_Id.Value, &value), (TOrderSumMode)value);
		}

		public virtual unsafe void GetOrderSumModeTerminal(IUpdatableValue<TOrderSumMode?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetOrderSumModeTerminal(m_NativeConfigurator, m_Id.Value, &value), (TOrderSumMode)value);
		}

		public virtual unsafe void GetPrefixForMifareScannersSerialNumbers(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetPrefixForMifareScannersSerialNumbers(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetProhibitSaleFuelWhileIncome(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetProhibitSaleFuelWhileIncome(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPumpTestChequeTemplateCanEdit(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetPumpTestChequeTemplateCanEdit(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetPumpTestChequeTemplatePreview(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetPumpTestChequeTemplatePreview(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPumpTestChequeTemplateString(uint Index, IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetPumpTestChequeTemplateString(m_NativeConfigurator, m_Id.Value, Index, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe uint GetPumpTestChequeTemplateStringCount()
		{
			return Module1.TradeGetPumpTestChequeTemplateStringCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetRescanCardTimeout(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetRescanCardTimeout(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetReturnChequeScreenHint(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetReturnChequeScreenHint(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetReturnFindChequeScreenHint(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetReturnFindChequeScreenHint(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetRobotAutoStartDefaultPayMode(IUpdatableValue<Id<CPayMode>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetRobotAutoStartDefaultPayMode(m_NativeConfigurator, m_Id.Value, &value), new Id<CPayMode>(value));
		}

		public virtual unsafe void GetRobotAutoStartFinalSumFromTRK(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetRobotAutoStartFinalSumFromTRK(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetRobotAutoStartUnoperatedBaskets(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetRobotAutoStartUnoperatedBaskets(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetRoundUpDelta(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetRoundUpDelta(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetRoundUpDeltaTerminal(IUpdatableValue<double?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetRoundUpDeltaTerminal(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetTemplatePreviewWidth(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetTemplatePreviewWidth(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe uint GetTemplateTokenCount()
		{
			return Module1.TradeGetTemplateTokenCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe string GetTemplateTokenName(uint Index)
		{
			return UpdateHelper.ToManagedString(Module1.TradeGetTemplateTokenName(m_NativeConfigurator, m_Id.Value, Index));
		}

		public virtual unsafe string GetTemplateTokenText(uint Index)
		{
			return UpdateHelper.ToManagedString(Module1.TradeGetTemplateTokenText(m_NativeConfigurator, m_Id.Value, Index));
		}

		public virtual unsafe void GetUseTankBookValueOnShiftBegin(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.TradeGetUseTankBookValueOnShiftBegin(m_NativeConfigurator, m_Id.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.TsTerminal.impl
{
	partial class CTs002TsTerminalParamsCli
	{
		public virtual unsafe void GetComPortBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetComPortBaudRate(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortDataBits(IUpdatableValue<TComPortDataBits?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetComPortDataBits(m_Configurator, m_Id.Value, &value), (TComPortDataBits)value);
		}

		public virtual unsafe void GetComPortIsOnFailReopen(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetComPortIsOnFailReopen(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortNumber(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetComPortNumber(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortParity(IUpdatableValue<TComPortParity?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetComPortParity(m_Configurator, m_Id.Value, &value), (TComPortParity)value);
		}

		public virtual unsafe void GetComPortStopBits(IUpdatableValue<TComPortStopBits?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetComPortStopBits(m_Configurator, m_Id.Value, &value), (TComPortStopBits)value);
		}

		public virtual unsafe void GetDeviceAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetDeviceAddress(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsAutoDecreaseBrightness(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetIsAutoDecreaseBrightness(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsExtendedComPortParams(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Ts002TsTerminalParamsGetIsExtendedComPortParams(m_Configurator, m_Id.Value, &value), value);
		}
	}
}
