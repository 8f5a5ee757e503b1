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
using VelveTo.Configurator.impl;
using VelveTo.Configurator.FiscalReg;
using CoreCs;
using CoreCs.Units.common;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.FiscalRegManager;

namespace VelveTo.Configurator.FiscalReg.impl
{
	unsafe partial class CFiscalRegCli
	{
		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.FiscalRegConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.FiscalRegConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.FiscalRegConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.FiscalRegConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.FiscalRegConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.FiscalRegConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual uint GetPayTypeCount()
		{
			return Module1.FiscalRegConfiguratorGetPayTypeCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual uint GetCashPayTypeBindingsCount()
		{
			return Module1.FiscalRegConfiguratorGetCashPayTypeBindingsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual uint GetNonCashPayTypeBindingsCount()
		{
			return Module1.FiscalRegConfiguratorGetNonCashPayTypeBindingsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual uint GetTaxSectionCount()
		{
			return Module1.FiscalRegConfiguratorGetTaxSectionCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual uint GetFuelKindTaxBindingsCount()
		{
			return Module1.FiscalRegConfiguratorGetFuelKindTaxBindingsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual uint GetDepartmentTaxBindingsCount()
		{
			return Module1.FiscalRegConfiguratorGetDepartmentTaxBindingsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetModuleId( IUpdatableValue<Id<CModule>> Value )
		{
			UpdateHelper.SetValue<Id<CModule>>(Value, new Id<CModule>(Module1.FiscalRegConfiguratorGetModuleId(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetNum( IUpdatableValue<Num<CFiscalReg>> Value )
		{
			UpdateHelper.SetValue<Num<CFiscalReg>>(Value, new Num<CFiscalReg>(Module1.FiscalRegConfiguratorGetNum(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetProtocol( IUpdatableValue<TFiscalRegProtocols?> Value )
		{
			UpdateHelper.SetValue<TFiscalRegProtocols?>(Value, (TFiscalRegProtocols)Module1.FiscalRegConfiguratorGetProtocol(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetIsLocked( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsLocked(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetFiscalRegOwner( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetFiscalRegOwner(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetComPortNumber( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetComPortNumber(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetComPortBaudRate( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetComPortBaudRate(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetPrintBeforeXZ( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetPrintBeforeXZ(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetLineWidth( IUpdatableValue<int?> Value )
		{
			UpdateHelper.SetValue<int?>(Value, Module1.FiscalRegConfiguratorGetLineWidth(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetOnlyElectronChq( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetOnlyElectronChq(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetAdvancePayTypeNum( IUpdatableValue<Num<CFrPayType>> Value )
		{
			UpdateHelper.SetValue<Num<CFrPayType>>(Value, new Num<CFrPayType>(Module1.FiscalRegConfiguratorGetAdvancePayTypeNum(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetRegisteredTaxSystemOsn( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetRegisteredTaxSystemOsn(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetRegisteredTaxSystemUsnInc( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetRegisteredTaxSystemUsnInc(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetRegisteredTaxSystemUsnIncOut( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetRegisteredTaxSystemUsnIncOut(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetRegisteredTaxSystemEnvd( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetRegisteredTaxSystemEnvd(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetRegisteredTaxSystemEsn( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetRegisteredTaxSystemEsn(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetRegisteredTaxSystemPsn( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetRegisteredTaxSystemPsn(m_NativeConfigurator, m_Id.Value));
		}

		public virtual IList<Id<CModule>> GetAppropriateModuleIds()
		{
			IList<Id<CModule>> List = new List<Id<CModule>>();
			uint Count = Module1.FiscalRegConfiguratorGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CModule>(Module1.FiscalRegConfiguratorGetAppropriateModuleIdsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Num<CFrPayType>> GetAppropriateCashPayTypesToBind()
		{
			IList<Num<CFrPayType>> List = new List<Num<CFrPayType>>();
			uint Count = Module1.FiscalRegConfiguratorGetAppropriateCashPayTypesToBindCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Num<CFrPayType>(Module1.FiscalRegConfiguratorGetAppropriateCashPayTypesToBindAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Num<CFrPayType>> GetAppropriateNonCashPayTypesToBind()
		{
			IList<Num<CFrPayType>> List = new List<Num<CFrPayType>>();
			uint Count = Module1.FiscalRegConfiguratorGetAppropriateNonCashPayTypesToBindCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Num<CFrPayType>(Module1.FiscalRegConfiguratorGetAppropriateNonCashPayTypesToBindAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<TFiscalRegProtocols> GetAppropriateProtocols()
		{
			IList<TFiscalRegProtocols> List = new List<TFiscalRegProtocols>();
			uint Count = Module1.FiscalRegConfiguratorGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TFiscalRegProtocols)Module1.FiscalRegConfiguratorGetAppropriateProtocolsAt(m_NativeConfigurator, m_Id.Value, Index));
			return List;
		}

		public virtual void GetIsGisMtCheckEnable( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsGisMtCheckEnable(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetGisMtToken( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetGisMtToken(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsUseGisMtTsPiot( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsUseGisMtTsPiot(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetGisMtTsPiotUrl( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetGisMtTsPiotUrl(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsUseGisMtOnline( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsUseGisMtOnline(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetGisMtOnlineUrl( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetGisMtOnlineUrl(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsGisMtOfflineEnable( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsGisMtOfflineEnable(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetGisMtOfflineUrl( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetGisMtOfflineUrl(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetGisMtOfflineLogin( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetGisMtOfflineLogin(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetGisMtOfflinePassword( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetGisMtOfflinePassword(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual IList<Result> GetAllCashPayTypeBindingErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorGetAllCashPayTypeBindingErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorGetAllCashPayTypeBindingErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Result> GetAllNonCashPayTypeBindingErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorGetAllNonCashPayTypeBindingErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorGetAllNonCashPayTypeBindingErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Result> GetAllFuelKindTaxBindingErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorGetAllFuelKindTaxBindingErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorGetAllFuelKindTaxBindingErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Result> GetAllFuelKindTaxBindingErrors_Prepaid()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorGetAllFuelKindTaxBindingErrors_PrepaidCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorGetAllFuelKindTaxBindingErrors_PrepaidAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual IList<Result> GetAllDepartmentTaxBindingErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorGetAllDepartmentTaxBindingErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorGetAllDepartmentTaxBindingErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetCheckCurrentPort( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetCheckCurrentPort(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCheckTotalPorts( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetCheckTotalPorts(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCheckCurrentBaudRate( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetCheckCurrentBaudRate(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCheckTotalBaudRates( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetCheckTotalBaudRates(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCheckCurrentPortValue( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetCheckCurrentPortValue(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCheckCurrentBaudRateValue( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetCheckCurrentBaudRateValue(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCanDeviceDoFind( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetCanDeviceDoFind(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCanDeviceEnumPrinters( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetCanDeviceEnumPrinters(m_NativeConfigurator, m_Id.Value));
		}

		public virtual IList<string> GetAppropriateReceiptPrinterNames()
		{
			IList<string> List = new List<string>();
			uint Count = Module1.FiscalRegConfiguratorGetAppropriateReceiptPrinterNamesCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetAppropriateReceiptPrinterNamesAt(m_NativeConfigurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetIsFiscalTemplateEditable( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsFiscalTemplateEditable(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetTemplatePreviewWidth( IUpdatableValue<uint?> Value )
		{
			UpdateHelper.SetValue<uint?>(Value, Module1.FiscalRegConfiguratorGetTemplatePreviewWidth(m_NativeConfigurator, m_Id.Value));
		}

		public virtual uint GetTemplateTokenCount()
		{
			return Module1.FiscalRegConfiguratorGetTemplateTokenCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual string GetTemplateTokenName( uint Index )
		{
			return Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetTemplateTokenName(m_NativeConfigurator, m_Id.Value, Index));
		}

		public virtual string GetTemplateTokenText( uint Index )
		{
			return Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetTemplateTokenText(m_NativeConfigurator, m_Id.Value, Index));
		}

		public virtual void GetFiscalTemplateCanEdit( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetFiscalTemplateCanEdit(m_NativeConfigurator, m_Id.Value));
		}

		public virtual uint GetFiscalTemplateStringCount()
		{
			return Module1.FiscalRegConfiguratorGetFiscalTemplateStringCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual void GetFiscalTemplateString( uint Index, IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetFiscalTemplateString(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual void GetFiscalTemplatePreview( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorGetFiscalTemplatePreview(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			UpdateHelper.SetValue<Result?>(Value, new Result(Module1.FiscalRegConfiguratorGetCurrentCheckState(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsCheckRunning(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetCanStartCheck(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCurrentFindState(IUpdatableValue<Result?> Value)
		{
			UpdateHelper.SetValue<Result?>(Value, new Result(Module1.FiscalRegConfiguratorGetCurrentFindState(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual void GetIsFindRunning(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetIsFindRunning(m_NativeConfigurator, m_Id.Value));
		}

		public virtual void GetCanStartFind(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorGetCanStartFind(m_NativeConfigurator, m_Id.Value));
		}
	}

}
