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
using CoreCli.Log;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.FiscalReg;

namespace VelveTo.Configurator.FiscalReg.impl
{
	unsafe partial class CFiscalRegConfiguratorCli
	{
		public virtual CoreCli.Result SetNum(Id<CFiscalReg> Id, Num<CFiscalReg> Num)
		{
			return new Result(Module1.FiscalRegConfiguratorSetNum(m_FiscalRegConfigurator, Id.Value, Num.Value));
		}

		public virtual CoreCli.Result SetModuleId(Id<CFiscalReg> FiscalRegId, Id<CModule> ModuleId)
		{
			return new Result(Module1.FiscalRegConfiguratorSetModuleId(m_FiscalRegConfigurator, FiscalRegId.Value, ModuleId.Value));
		}

		public virtual CoreCli.Result SetProtocol(Id<CFiscalReg> FiscalRegId, TFiscalRegProtocols Protocol)
		{
			return new Result(Module1.FiscalRegConfiguratorSetProtocol(m_FiscalRegConfigurator, FiscalRegId.Value, (int)Protocol));
		}

		public virtual CoreCli.Result SetIsLocked(Id<CFiscalReg> FiscalRegId, bool Locked)
		{
			return new Result(Module1.FiscalRegConfiguratorSetIsLocked(m_FiscalRegConfigurator, FiscalRegId.Value, Locked));
		}

		public virtual CoreCli.Result SetFiscalRegOwner(Id<CFiscalReg> FiscalRegId, String FiscalRegOwner)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFiscalRegOwner(m_FiscalRegConfigurator, FiscalRegId.Value, FiscalRegOwner));
		}

		public virtual CoreCli.Result SetComPortNumber(Id<CFiscalReg> FiscalRegId, UInt32 Port)
		{
			return new Result(Module1.FiscalRegConfiguratorSetComPortNumber(m_FiscalRegConfigurator, FiscalRegId.Value, Port));
		}

		public virtual CoreCli.Result SetComPortBaudRate(Id<CFiscalReg> FiscalRegId, UInt32 BaudRate)
		{
			return new Result(Module1.FiscalRegConfiguratorSetComPortBaudRate(m_FiscalRegConfigurator, FiscalRegId.Value, BaudRate));
		}

		public virtual CoreCli.Result SetPrintBeforeXZ(Id<CFiscalReg> FiscalRegId, bool PrintBeforeXZ)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPrintBeforeXZ(m_FiscalRegConfigurator, FiscalRegId.Value, PrintBeforeXZ));
		}

		public virtual CoreCli.Result SetOnlyElectronChq(Id<CFiscalReg> FiscalRegId, bool fOnlyElectronChq)
		{
			return new Result(Module1.FiscalRegConfiguratorSetOnlyElectronChq(m_FiscalRegConfigurator, FiscalRegId.Value, fOnlyElectronChq));
		}

		public virtual CoreCli.Result SetAdvancePayTypeNum(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> AdvancePayTypeNum)
		{
			return new Result(Module1.FiscalRegConfiguratorSetAdvancePayTypeNum(m_FiscalRegConfigurator, FiscalRegId.Value, AdvancePayTypeNum.Value));
		}

		public virtual CoreCli.Result SetIsGisMtCheckEnable(Id<CFiscalReg> FiscalRegId, bool IsGisMtCheckEnable)
		{
			return new Result(Module1.FiscalRegConfiguratorSetIsGisMtCheckEnable(m_FiscalRegConfigurator, FiscalRegId.Value, IsGisMtCheckEnable));
		}

		public virtual CoreCli.Result SetGisMtToken(Id<CFiscalReg> FiscalRegId, String GisMtToken)
		{
			return new Result(Module1.FiscalRegConfiguratorSetGisMtToken(m_FiscalRegConfigurator, FiscalRegId.Value, GisMtToken));
		}

		public virtual CoreCli.Result SetIsUseGisMtTsPiot(Id<CFiscalReg> FiscalRegId, bool IsUseGisMtTsPiot)
		{
			return new Result(Module1.FiscalRegConfiguratorSetIsUseGisMtTsPiot(m_FiscalRegConfigurator, FiscalRegId.Value, IsUseGisMtTsPiot));
		}

		public virtual CoreCli.Result SetGisMtTsPiotUrl(Id<CFiscalReg> FiscalRegId, String GisMtTsPiotUrl)
		{
			return new Result(Module1.FiscalRegConfiguratorSetGisMtTsPiotUrl(m_FiscalRegConfigurator, FiscalRegId.Value, GisMtTsPiotUrl));
		}

		public virtual CoreCli.Result SetIsUseGisMtOnline(Id<CFiscalReg> FiscalRegId, bool IsUseGisMtOnline)
		{
			return new Result(Module1.FiscalRegConfiguratorSetIsUseGisMtOnline(m_FiscalRegConfigurator, FiscalRegId.Value, IsUseGisMtOnline));
		}

		public virtual CoreCli.Result SetGisMtOnlineUrl(Id<CFiscalReg> FiscalRegId, String GisMtOnlineUrl)
		{
			return new Result(Module1.FiscalRegConfiguratorSetGisMtOnlineUrl(m_FiscalRegConfigurator, FiscalRegId.Value, GisMtOnlineUrl));
		}

		public virtual CoreCli.Result SetIsGisMtOfflineEnable(Id<CFiscalReg> FiscalRegId, bool IsGisMtOfflineEnable)
		{
			return new Result(Module1.FiscalRegConfiguratorSetIsGisMtOfflineEnable(m_FiscalRegConfigurator, FiscalRegId.Value, IsGisMtOfflineEnable));
		}

		public virtual CoreCli.Result SetGisMtOfflineUrl(Id<CFiscalReg> FiscalRegId, String GisMtOfflineUrl)
		{
			return new Result(Module1.FiscalRegConfiguratorSetGisMtOfflineUrl(m_FiscalRegConfigurator, FiscalRegId.Value, GisMtOfflineUrl));
		}

		public virtual CoreCli.Result SetGisMtOfflineLogin(Id<CFiscalReg> FiscalRegId, String GisMtOfflineLogin)
		{
			return new Result(Module1.FiscalRegConfiguratorSetGisMtOfflineLogin(m_FiscalRegConfigurator, FiscalRegId.Value, GisMtOfflineLogin));
		}

		public virtual CoreCli.Result SetGisMtOfflinePassword(Id<CFiscalReg> FiscalRegId, String GisMtOfflinePassword)
		{
			return new Result(Module1.FiscalRegConfiguratorSetGisMtOfflinePassword(m_FiscalRegConfigurator, FiscalRegId.Value, GisMtOfflinePassword));
		}

		public virtual CoreCli.Result SetLineWidth(Id<CFiscalReg> FiscalRegId, Int32 LineWidth)
		{
			return new Result(Module1.FiscalRegConfiguratorSetLineWidth(m_FiscalRegConfigurator, FiscalRegId.Value, LineWidth));
		}

		public virtual CoreCli.Result CheckDeviceState(Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.FiscalRegConfiguratorCheckDeviceState(m_FiscalRegConfigurator, FiscalRegId.Value));
		}

		public virtual CoreCli.Result StopCheckingDeviceState(Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.FiscalRegConfiguratorStopCheckingDeviceState(m_FiscalRegConfigurator, FiscalRegId.Value));
		}

		public virtual CoreCli.Result SetTemplatePreviewWidth(Id<CFiscalReg> FiscalRegId, UInt32 TemplatePreviewWidth)
		{
			return new Result(Module1.FiscalRegConfiguratorSetTemplatePreviewWidth(m_FiscalRegConfigurator, FiscalRegId.Value, TemplatePreviewWidth));
		}

		public virtual CoreCli.Result SetFiscalChequeTemplate(Id<CFiscalReg> FiscalRegId, IList<String> TemplateLines)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFiscalChequeTemplate(m_FiscalRegConfigurator, FiscalRegId.Value, System.Linq.Enumerable.ToArray(TemplateLines), (uint)TemplateLines.Count));
		}

		public virtual CoreCli.Result FindDevice(Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.FiscalRegConfiguratorFindDevice(m_FiscalRegConfigurator, FiscalRegId.Value));
		}

		public virtual CoreCli.Result DeviceEnumPrinters(Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.FiscalRegConfiguratorDeviceEnumPrinters(m_FiscalRegConfigurator, FiscalRegId.Value));
		}

		public virtual CoreCli.Result StopFindingDevice(Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.FiscalRegConfiguratorStopFindingDevice(m_FiscalRegConfigurator, FiscalRegId.Value));
		}

		public virtual CoreCli.Result DeviceGisMtInfo(Id<CFiscalReg> FiscalRegId)
		{
			return new Result(Module1.FiscalRegConfiguratorDeviceGisMtInfo(m_FiscalRegConfigurator, FiscalRegId.Value));
		}

		public virtual CoreCli.Result SetPayTypeName(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> Num, String Name)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPayTypeName(m_FiscalRegConfigurator, FiscalRegId.Value, Num.Value, Name));
		}

		public virtual CoreCli.Result SetPayTypeCashAttribute(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> Num, bool IsCash)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPayTypeCashAttribute(m_FiscalRegConfigurator, FiscalRegId.Value, Num.Value, IsCash));
		}

		public virtual CoreCli.Result SetTaxSectionName(Id<CFiscalReg> FiscalRegId, Num<CFrTaxSection> Num, String Name)
		{
			return new Result(Module1.FiscalRegConfiguratorSetTaxSectionName(m_FiscalRegConfigurator, FiscalRegId.Value, Num.Value, Name));
		}

		public virtual CoreCli.Result SetTaxSectionPercent(Id<CFiscalReg> FiscalRegId, Num<CFrTaxSection> Num, Double Percent)
		{
			return new Result(Module1.FiscalRegConfiguratorSetTaxSectionPercent(m_FiscalRegConfigurator, FiscalRegId.Value, Num.Value, Percent));
		}

		public virtual CoreCli.Result SetCashPayTypeBinding(Id<CFiscalReg> FiscalRegId, Id<CPayMode> PayModeId, Num<CFrPayType> Num)
		{
			return new Result(Module1.FiscalRegConfiguratorSetCashPayTypeBinding(m_FiscalRegConfigurator, FiscalRegId.Value, PayModeId.Value, Num.Value));
		}

		public virtual CoreCli.Result SetNonCashPayTypeBinding(Id<CFiscalReg> FiscalRegId, Id<CPayMode> PayModeId, Num<CFrPayType> Num)
		{
			return new Result(Module1.FiscalRegConfiguratorSetNonCashPayTypeBinding(m_FiscalRegConfigurator, FiscalRegId.Value, PayModeId.Value, Num.Value));
		}

		public virtual CoreCli.Result SetFuelKindTaxSectionBinding(Id<CFiscalReg> FiscalRegId, Id<CFuelKind> FuelKindId, Num<CFrTaxSection> Num)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFuelKindTaxSectionBinding(m_FiscalRegConfigurator, FiscalRegId.Value, FuelKindId.Value, Num.Value));
		}

		public virtual CoreCli.Result SetFuelKindTaxSectionBinding_Prepaid(Id<CFiscalReg> FiscalRegId, Id<CFuelKind> FuelKindId, Num<CFrTaxSection> Num)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFuelKindTaxSectionBinding_Prepaid(m_FiscalRegConfigurator, FiscalRegId.Value, FuelKindId.Value, Num.Value));
		}

		public virtual CoreCli.Result SetDepartmentTaxSectionBinding(Id<CFiscalReg> FiscalRegId, Id<CDepartmentCfg> DepartmentId, Num<CFrTaxSection> Num)
		{
			return new Result(Module1.FiscalRegConfiguratorSetDepartmentTaxSectionBinding(m_FiscalRegConfigurator, FiscalRegId.Value, DepartmentId.Value, Num.Value));
		}

		public virtual CoreCli.Result SetDemoFailSum(Id<CFiscalReg> FiscalRegId, Double FailSum)
		{
			return new Result(Module1.FiscalRegConfiguratorSetDemoFailSum(m_FiscalRegConfigurator, FiscalRegId.Value, FailSum));
		}

		public virtual CoreCli.Result SetDemoIsClearMoney(Id<CFiscalReg> FiscalRegId, bool IsClearMoney)
		{
			return new Result(Module1.FiscalRegConfiguratorSetDemoIsClearMoney(m_FiscalRegConfigurator, FiscalRegId.Value, IsClearMoney));
		}

		public virtual CoreCli.Result SetDemoOfdFfdVersion(Id<CFiscalReg> FiscalRegId, TOfdFfdVersions OfdFfdVersion)
		{
			return new Result(Module1.FiscalRegConfiguratorSetDemoOfdFfdVersion(m_FiscalRegConfigurator, FiscalRegId.Value, (int)OfdFfdVersion));
		}

		public virtual CoreCli.Result SetDemoIsNonFiscalPrinter(Id<CFiscalReg> FiscalRegId, bool IsNonFiscalPrinter)
		{
			return new Result(Module1.FiscalRegConfiguratorSetDemoIsNonFiscalPrinter(m_FiscalRegConfigurator, FiscalRegId.Value, IsNonFiscalPrinter));
		}

		public virtual CoreCli.Result SetDemoIsForcedMarkedCodeFail(Id<CFiscalReg> FiscalRegId, bool IsForcedMarkedCodeFail)
		{
			return new Result(Module1.FiscalRegConfiguratorSetDemoIsForcedMarkedCodeFail(m_FiscalRegConfigurator, FiscalRegId.Value, IsForcedMarkedCodeFail));
		}

		public virtual CoreCli.Result SetFelixPassword(Id<CFiscalReg> FiscalRegId, String Password)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelixPassword(m_FiscalRegConfigurator, FiscalRegId.Value, Password));
		}

		public virtual CoreCli.Result SetFelixAccessPassword(Id<CFiscalReg> FiscalRegId, String AccessPassword)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelixAccessPassword(m_FiscalRegConfigurator, FiscalRegId.Value, AccessPassword));
		}

		public virtual CoreCli.Result SetFelixLeftMargin(Id<CFiscalReg> FiscalRegId, Int32 LeftMargin)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelixLeftMargin(m_FiscalRegConfigurator, FiscalRegId.Value, LeftMargin));
		}

		public virtual CoreCli.Result SetFelixIsZBuffer(Id<CFiscalReg> FiscalRegId, bool IsZBuffer)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelixIsZBuffer(m_FiscalRegConfigurator, FiscalRegId.Value, IsZBuffer));
		}

		public virtual CoreCli.Result SetFelixNoCut(Id<CFiscalReg> FiscalRegId, bool NoCut)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelixNoCut(m_FiscalRegConfigurator, FiscalRegId.Value, NoCut));
		}

		public virtual CoreCli.Result SetFelix80FPassword(Id<CFiscalReg> FiscalRegId, String Password)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelix80FPassword(m_FiscalRegConfigurator, FiscalRegId.Value, Password));
		}

		public virtual CoreCli.Result SetFelix80FAccessPassword(Id<CFiscalReg> FiscalRegId, String AccessPassword)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFelix80FAccessPassword(m_FiscalRegConfigurator, FiscalRegId.Value, AccessPassword));
		}

		public virtual CoreCli.Result SetReceiptPrinterPrinterName(Id<CFiscalReg> FiscalRegId, String PrinterName)
		{
			return new Result(Module1.FiscalRegConfiguratorSetReceiptPrinterPrinterName(m_FiscalRegConfigurator, FiscalRegId.Value, PrinterName));
		}

		public virtual CoreCli.Result SetReceiptPrinterUseEjectCommands(Id<CFiscalReg> FiscalRegId, bool UseEjectCommands)
		{
			return new Result(Module1.FiscalRegConfiguratorSetReceiptPrinterUseEjectCommands(m_FiscalRegConfigurator, FiscalRegId.Value, UseEjectCommands));
		}

		public virtual CoreCli.Result SetReceiptPrinterConvertToCp866(Id<CFiscalReg> FiscalRegId, bool ConvertToCp866)
		{
			return new Result(Module1.FiscalRegConfiguratorSetReceiptPrinterConvertToCp866(m_FiscalRegConfigurator, FiscalRegId.Value, ConvertToCp866));
		}

		public virtual CoreCli.Result SetReceiptPrinterPosCodePageIndex(Id<CFiscalReg> FiscalRegId, UInt32 PosCodePageIndex)
		{
			return new Result(Module1.FiscalRegConfiguratorSetReceiptPrinterPosCodePageIndex(m_FiscalRegConfigurator, FiscalRegId.Value, PosCodePageIndex));
		}

		public virtual CoreCli.Result SetAtolDto9IsZBuffer(Id<CFiscalReg> FiscalRegId, bool IsZBuffer)
		{
			return new Result(Module1.FiscalRegConfiguratorSetAtolDto9IsZBuffer(m_FiscalRegConfigurator, FiscalRegId.Value, IsZBuffer));
		}

		public virtual CoreCli.Result SetAtolDto9NoCut(Id<CFiscalReg> FiscalRegId, bool NoCut)
		{
			return new Result(Module1.FiscalRegConfiguratorSetAtolDto9NoCut(m_FiscalRegConfigurator, FiscalRegId.Value, NoCut));
		}

		public virtual CoreCli.Result SetAtolDto10ExtDrvPath(Id<CFiscalReg> FiscalRegId, String ExtDrvPath)
		{
			return new Result(Module1.FiscalRegConfiguratorSetAtolDto10ExtDrvPath(m_FiscalRegConfigurator, FiscalRegId.Value, ExtDrvPath));
		}

		public virtual CoreCli.Result SetPrimPassword(Id<CFiscalReg> FiscalRegId, String Password)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPrimPassword(m_FiscalRegConfigurator, FiscalRegId.Value, Password));
		}

		public virtual CoreCli.Result SetPrimDoSetupRetractor(Id<CFiscalReg> FiscalRegId, bool DoSetupRetractor)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPrimDoSetupRetractor(m_FiscalRegConfigurator, FiscalRegId.Value, DoSetupRetractor));
		}

		public virtual CoreCli.Result SetPrimIsRetract(Id<CFiscalReg> FiscalRegId, bool IsRetract)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPrimIsRetract(m_FiscalRegConfigurator, FiscalRegId.Value, IsRetract));
		}

		public virtual CoreCli.Result SetPrimIsPrezent(Id<CFiscalReg> FiscalRegId, bool IsPrezent)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPrimIsPrezent(m_FiscalRegConfigurator, FiscalRegId.Value, IsPrezent));
		}

		public virtual CoreCli.Result SetPrimDoNotPrintZReport(Id<CFiscalReg> FiscalRegId, bool DoNotPrintZReport)
		{
			return new Result(Module1.FiscalRegConfiguratorSetPrimDoNotPrintZReport(m_FiscalRegConfigurator, FiscalRegId.Value, DoNotPrintZReport));
		}

		public virtual CoreCli.Result SetShtrichPictureStart(Id<CFiscalReg> FiscalRegId, Int32 PictureStart)
		{
			return new Result(Module1.FiscalRegConfiguratorSetShtrichPictureStart(m_FiscalRegConfigurator, FiscalRegId.Value, PictureStart));
		}

		public virtual CoreCli.Result SetShtrichPictureEnd(Id<CFiscalReg> FiscalRegId, Int32 PictureEnd)
		{
			return new Result(Module1.FiscalRegConfiguratorSetShtrichPictureEnd(m_FiscalRegConfigurator, FiscalRegId.Value, PictureEnd));
		}

		public virtual CoreCli.Result SetShtrichPassword(Id<CFiscalReg> FiscalRegId, Int32 Password)
		{
			return new Result(Module1.FiscalRegConfiguratorSetShtrichPassword(m_FiscalRegConfigurator, FiscalRegId.Value, Password));
		}

		public virtual CoreCli.Result SetRrElectroPictureStart(Id<CFiscalReg> FiscalRegId, Int32 PictureStart)
		{
			return new Result(Module1.FiscalRegConfiguratorSetRrElectroPictureStart(m_FiscalRegConfigurator, FiscalRegId.Value, PictureStart));
		}

		public virtual CoreCli.Result SetRrElectroPictureEnd(Id<CFiscalReg> FiscalRegId, Int32 PictureEnd)
		{
			return new Result(Module1.FiscalRegConfiguratorSetRrElectroPictureEnd(m_FiscalRegConfigurator, FiscalRegId.Value, PictureEnd));
		}

		public virtual CoreCli.Result SetRrElectroPassword(Id<CFiscalReg> FiscalRegId, Int32 Password)
		{
			return new Result(Module1.FiscalRegConfiguratorSetRrElectroPassword(m_FiscalRegConfigurator, FiscalRegId.Value, Password));
		}

		public virtual CoreCli.Result SetFarozURL(Id<CFiscalReg> FiscalRegId, String URL)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFarozURL(m_FiscalRegConfigurator, FiscalRegId.Value, URL));
		}

		public virtual CoreCli.Result SetFarozDeviceID(Id<CFiscalReg> FiscalRegId, String DeviceID)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFarozDeviceID(m_FiscalRegConfigurator, FiscalRegId.Value, DeviceID));
		}

		public virtual CoreCli.Result SetFiscalBoxURL(Id<CFiscalReg> FiscalRegId, String URL)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFiscalBoxURL(m_FiscalRegConfigurator, FiscalRegId.Value, URL));
		}

		public virtual CoreCli.Result SetFiscatURL(Id<CFiscalReg> FiscalRegId, String URL)
		{
			return new Result(Module1.FiscalRegConfiguratorSetFiscatURL(m_FiscalRegConfigurator, FiscalRegId.Value, URL));
		}

		public virtual CoreCli.Result SetAzryPort(Id<CFiscalReg> FiscalRegId, String Port)
		{
			return new Result(Module1.FiscalRegConfiguratorSetAzryPort(m_FiscalRegConfigurator, FiscalRegId.Value, Port));
		}

		public virtual CoreCli.Result SetAzryTerminalNumber(Id<CFiscalReg> FiscalRegId, String TerminalNumber)
		{
			return new Result(Module1.FiscalRegConfiguratorSetAzryTerminalNumber(m_FiscalRegConfigurator, FiscalRegId.Value, TerminalNumber));
		}

		public virtual Id<CFiscalReg> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CFiscalReg> Value = new Id<CFiscalReg>(Module1.FiscalRegConfiguratorGetItemId(m_FiscalRegConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CFiscalReg> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.FiscalRegConfiguratorAddItem(m_FiscalRegConfigurator, &NewIdNative));
			NewId = new Id<CFiscalReg>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CFiscalReg> Id)
		{
			return new Result(Module1.FiscalRegConfiguratorRemoveItem(m_FiscalRegConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.FiscalRegConfiguratorGetItemsCount(m_FiscalRegConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.FiscalRegConfiguratorHasError(m_FiscalRegConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.FiscalRegConfiguratorGetErrorsCount(m_FiscalRegConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.FiscalRegConfiguratorGetErrorsAt(m_FiscalRegConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.FiscalRegConfiguratorGetAllErrorsCount(m_FiscalRegConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.FiscalRegConfiguratorGetAllErrorsAt(m_FiscalRegConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.FiscalRegConfiguratorCanAccess(m_FiscalRegConfigurator));
		}
	}

}
