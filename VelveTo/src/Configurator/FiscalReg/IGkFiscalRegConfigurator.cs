/*
 * Declares the write side of fiscal register configuration: every member takes the register's
 * Id<CFiscalReg> first and returns a CoreCli.Result for the caller to inspect. The values written
 * here are read back through the other interfaces in this folder, such as the pay type, tax
 * section, binding and per-vendor parameter views. Their getters use the same key types as these
 * setters (Num<CFrPayType>, Num<CFrTaxSection>, Id<CPayMode>, Id<CFuelKind>, Id<CDepartmentCfg>).
 * Besides setters, it has start/stop pairs for device state checking and device search, plus calls
 * for printer enumeration and GIS MT info.
 */
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace VelveTo.Configurator.FiscalReg
{
    /// <summary>
    /// The generic configurator base is closed over CFiscalReg, the same type that parameterizes
    /// every register Id argument below.
    /// </summary>
    public interface IGkFiscalRegConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CFiscalReg>
    {
        /// <summary>
        /// Here the register parameter is named Id rather than FiscalRegId, but it still identifies
        /// the register that receives the new Num.
        /// </summary>
        CoreCli.Result SetNum(Id<CFiscalReg> Id, Num<CFiscalReg> Num);

        CoreCli.Result SetModuleId(Id<CFiscalReg> FiscalRegId, Id<CModule> ModuleId);

        CoreCli.Result SetProtocol(Id<CFiscalReg> FiscalRegId, TFiscalRegProtocols Protocol);

        /// <summary>
        /// Each bool parameter carries MarshalAs(UnmanagedType.U1), so when the interface is
        /// marshalled the value crosses as a single byte instead of the default wider boolean. Keep
        /// the attribute on any new bool parameter.
        /// </summary>
        CoreCli.Result SetIsLocked(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool Locked);

        CoreCli.Result SetFiscalRegOwner(Id<CFiscalReg> FiscalRegId, String FiscalRegOwner);

        CoreCli.Result SetComPortNumber(Id<CFiscalReg> FiscalRegId, UInt32 Port);

        CoreCli.Result SetComPortBaudRate(Id<CFiscalReg> FiscalRegId, UInt32 BaudRate);

        CoreCli.Result SetPrintBeforeXZ(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool PrintBeforeXZ);

        CoreCli.Result SetOnlyElectronChq(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool fOnlyElectronChq);

        /// <summary>
        /// The advance pay type is selected by its Num, the same key that SetPayTypeName and
        /// SetPayTypeCashAttribute use.
        /// </summary>
        CoreCli.Result SetAdvancePayTypeNum(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> AdvancePayTypeNum);

        /// <summary>
        /// The GIS MT group pairs each enable flag with its own URL setter (TsPiot, Online,
        /// Offline), and the offline mode also has a login and a password.
        /// </summary>
        CoreCli.Result SetIsGisMtCheckEnable(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsGisMtCheckEnable);

        CoreCli.Result SetGisMtToken(Id<CFiscalReg> FiscalRegId, String GisMtToken);

        CoreCli.Result SetIsUseGisMtTsPiot(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsUseGisMtTsPiot);

        CoreCli.Result SetGisMtTsPiotUrl(Id<CFiscalReg> FiscalRegId, String GisMtTsPiotUrl);

        CoreCli.Result SetIsUseGisMtOnline(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsUseGisMtOnline);

        CoreCli.Result SetGisMtOnlineUrl(Id<CFiscalReg> FiscalRegId, String GisMtOnlineUrl);

        CoreCli.Result SetIsGisMtOfflineEnable(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsGisMtOfflineEnable);

        CoreCli.Result SetGisMtOfflineUrl(Id<CFiscalReg> FiscalRegId, String GisMtOfflineUrl);

        CoreCli.Result SetGisMtOfflineLogin(Id<CFiscalReg> FiscalRegId, String GisMtOfflineLogin);

        CoreCli.Result SetGisMtOfflinePassword(Id<CFiscalReg> FiscalRegId, String GisMtOfflinePassword);

        CoreCli.Result SetLineWidth(Id<CFiscalReg> FiscalRegId, Int32 LineWidth);

        /// <summary>
        /// Paired with StopCheckingDeviceState, which takes the same register id.
        /// </summary>
        CoreCli.Result CheckDeviceState(Id<CFiscalReg> FiscalRegId);

        CoreCli.Result StopCheckingDeviceState(Id<CFiscalReg> FiscalRegId);

        /// <summary>
        /// The preview width is a UInt32, while SetLineWidth takes an Int32.
        /// </summary>
        CoreCli.Result SetTemplatePreviewWidth(Id<CFiscalReg> FiscalRegId,
            UInt32 TemplatePreviewWidth);

        /// <summary>
        /// The template is passed as a list of lines rather than as one string.
        /// </summary>
        CoreCli.Result SetFiscalChequeTemplate(Id<CFiscalReg> FiscalRegId,
            IList<String> TemplateLines);

        /// <summary>
        /// Paired with StopFindingDevice. DeviceEnumPrinters and DeviceGisMtInfo are further device
        /// calls that take only the register id.
        /// </summary>
        CoreCli.Result FindDevice(Id<CFiscalReg> FiscalRegId);

        CoreCli.Result DeviceEnumPrinters(Id<CFiscalReg> FiscalRegId);

        CoreCli.Result StopFindingDevice(Id<CFiscalReg> FiscalRegId);

        CoreCli.Result DeviceGisMtInfo(Id<CFiscalReg> FiscalRegId);

        /// <summary>
        /// Pay types and tax sections are addressed by their Num within the register, not by an Id.
        /// </summary>
        CoreCli.Result SetPayTypeName(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> Num, String Name);

        CoreCli.Result SetPayTypeCashAttribute(Id<CFiscalReg> FiscalRegId, Num<CFrPayType> Num, [MarshalAs(UnmanagedType.U1)]bool IsCash);

        CoreCli.Result SetTaxSectionName(Id<CFiscalReg> FiscalRegId, Num<CFrTaxSection> Num, String Name);

        CoreCli.Result SetTaxSectionPercent(Id<CFiscalReg> FiscalRegId, Num<CFrTaxSection> Num, Double Percent);

        /// <summary>
        /// Cash and non-cash bindings both map a pay mode Id to a pay type Num;
        /// IGkFiscalRegPayModeToPayTypeBinding exposes this pair on the read side.
        /// </summary>
        CoreCli.Result SetCashPayTypeBinding(Id<CFiscalReg> FiscalRegId, Id<CPayMode> PayModeId, Num<CFrPayType> Num);

        CoreCli.Result SetNonCashPayTypeBinding(Id<CFiscalReg> FiscalRegId, Id<CPayMode> PayModeId, Num<CFrPayType> Num);

        CoreCli.Result SetFuelKindTaxSectionBinding(Id<CFiscalReg> FiscalRegId, Id<CFuelKind> FuelKindId, Num<CFrTaxSection> Num);

        /// <summary>
        /// Kept apart from SetFuelKindTaxSectionBinding, so the _Prepaid case can bind a fuel kind
        /// to a different tax section.
        /// </summary>
        CoreCli.Result SetFuelKindTaxSectionBinding_Prepaid(Id<CFiscalReg> FiscalRegId, Id<CFuelKind> FuelKindId, Num<CFrTaxSection> Num);

        CoreCli.Result SetDepartmentTaxSectionBinding(Id<CFiscalReg> FiscalRegId, Id<CDepartmentCfg> DepartmentId, Num<CFrTaxSection> Num);

        /// <summary>
        /// The SetDemo group sets a fail sum, money clearing, an OFD FFD version, non-fiscal mode
        /// and a forced marked code failure.
        /// </summary>
        CoreCli.Result SetDemoFailSum(Id<CFiscalReg> FiscalRegId, Double FailSum);

        CoreCli.Result SetDemoIsClearMoney(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsClearMoney);

        CoreCli.Result SetDemoOfdFfdVersion(Id<CFiscalReg> FiscalRegId, TOfdFfdVersions OfdFfdVersion);

        CoreCli.Result SetDemoIsNonFiscalPrinter(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsNonFiscalPrinter);

        CoreCli.Result SetDemoIsForcedMarkedCodeFail(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsForcedMarkedCodeFail);

        /// <summary>
        /// Vendor-specific setters follow, grouped by prefix. Password types differ by vendor:
        /// String for Felix, Felix80F and Prim, Int32 for Shtrich and RrElectro.
        /// </summary>
        CoreCli.Result SetFelixPassword(Id<CFiscalReg> FiscalRegId, String Password);

        CoreCli.Result SetFelixAccessPassword(Id<CFiscalReg> FiscalRegId, String AccessPassword);

        CoreCli.Result SetFelixLeftMargin(Id<CFiscalReg> FiscalRegId, Int32 LeftMargin);

        CoreCli.Result SetFelixIsZBuffer(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsZBuffer);

        CoreCli.Result SetFelixNoCut(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool NoCut);

        CoreCli.Result SetFelix80FPassword(Id<CFiscalReg> FiscalRegId, String Password);

        CoreCli.Result SetFelix80FAccessPassword(Id<CFiscalReg> FiscalRegId, String AccessPassword);

        CoreCli.Result SetReceiptPrinterPrinterName(Id<CFiscalReg> FiscalRegId, String PrinterName);

        CoreCli.Result SetReceiptPrinterUseEjectCommands(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool UseEjectCommands);

        CoreCli.Result SetReceiptPrinterConvertToCp866(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool ConvertToCp866);

        /// <summary>
        /// The code page index is a UInt32 here; IGkReceiptPrinterParams reads it back as
        /// Nullable&lt;UInt32&gt;.
        /// </summary>
        CoreCli.Result SetReceiptPrinterPosCodePageIndex(Id<CFiscalReg> FiscalRegId, UInt32 PosCodePageIndex);

        CoreCli.Result SetAtolDto9IsZBuffer(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsZBuffer);

        CoreCli.Result SetAtolDto9NoCut(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool NoCut);

        CoreCli.Result SetAtolDto10ExtDrvPath(Id<CFiscalReg> FiscalRegId, String ExtDrvPath);

        CoreCli.Result SetPrimPassword(Id<CFiscalReg> FiscalRegId, String Password);

        CoreCli.Result SetPrimDoSetupRetractor(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool DoSetupRetractor);

        CoreCli.Result SetPrimIsRetract(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsRetract);

        CoreCli.Result SetPrimIsPrezent(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool IsPrezent);

        CoreCli.Result SetPrimDoNotPrintZReport(Id<CFiscalReg> FiscalRegId, [MarshalAs(UnmanagedType.U1)]bool DoNotPrintZReport);

        CoreCli.Result SetShtrichPictureStart(Id<CFiscalReg> FiscalRegId, Int32 PictureStart);

        CoreCli.Result SetShtrichPictureEnd(Id<CFiscalReg> FiscalRegId, Int32 PictureEnd);

        CoreCli.Result SetShtrichPassword(Id<CFiscalReg> FiscalRegId, Int32 Password);

        CoreCli.Result SetRrElectroPictureStart(Id<CFiscalReg> FiscalRegId, Int32 PictureStart);

        CoreCli.Result SetRrElectroPictureEnd(Id<CFiscalReg> FiscalRegId, Int32 PictureEnd);

        CoreCli.Result SetRrElectroPassword(Id<CFiscalReg> FiscalRegId, Int32 Password);

        CoreCli.Result SetFarozURL(Id<CFiscalReg> FiscalRegId, String URL);

        CoreCli.Result SetFarozDeviceID(Id<CFiscalReg> FiscalRegId, String DeviceID);

        CoreCli.Result SetFiscalBoxURL(Id<CFiscalReg> FiscalRegId, String URL);

        CoreCli.Result SetFiscatURL(Id<CFiscalReg> FiscalRegId, String URL);

        /// <summary>
        /// The Azry port is a String, unlike SetComPortNumber, which takes a UInt32.
        /// </summary>
        CoreCli.Result SetAzryPort(Id<CFiscalReg> FiscalRegId, String Port);

        CoreCli.Result SetAzryTerminalNumber(Id<CFiscalReg> FiscalRegId, String TerminalNumber);
    }
}
