// Native side of the configurator wrappers (007 Configurator): each function reads or changes one
// value of a configuration item through the native section configurator that the core service's
// configurator agent hands out (ValidatedConfiguratorGet*). Getters return a ResCode and write the
// value through the pointer; lists are read as a count and an item by index. Not rebuilt here.
using System;
using System.Runtime.InteropServices;
using System.Security;
using Selsavio.Cfg.Configurator.Validated;

namespace Selsavio.Cfg.Configurator.Validated
{
    //  NativeCppClass: the native configurators of the sections that no other file declares
    unsafe internal partial struct IDiscountConfigurator { }
    unsafe internal partial struct IComputerConfigurator { }
    unsafe internal partial struct IBillAcceptorConfigurator { }
    unsafe internal partial struct IBarcodeCollectorConfigurator { }
    unsafe internal partial struct IDepartmentConfigurator { }
}

unsafe internal partial class Module1
{
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetFuelKindConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IFuelKindConfigurator* ValidatedConfiguratorGetFuelKindConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetFuelPumpConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IFuelPumpConfigurator* ValidatedConfiguratorGetFuelPumpConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetFuelTankConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IFuelTankConfigurator* ValidatedConfiguratorGetFuelTankConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetGeneralConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IGeneralConfigurator* ValidatedConfiguratorGetGeneralConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetLevelMeterConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ILevelMeterConfigurator* ValidatedConfiguratorGetLevelMeterConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetLmChannelConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ILmChannelConfigurator* ValidatedConfiguratorGetLmChannelConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetModuleConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IModuleConfigurator* ValidatedConfiguratorGetModuleConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetPumpChannelConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IPumpChannelConfigurator* ValidatedConfiguratorGetPumpChannelConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetReportConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IReportConfigurator* ValidatedConfiguratorGetReportConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetReportFormConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IReportFormConfigurator* ValidatedConfiguratorGetReportFormConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetUserConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IUserConfigurator* ValidatedConfiguratorGetUserConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetVersionsConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IVersionsConfigurator* ValidatedConfiguratorGetVersionsConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetDiscountConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IDiscountConfigurator* ValidatedConfiguratorGetDiscountConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetComputerConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IComputerConfigurator* ValidatedConfiguratorGetComputerConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetBillAcceptorConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IBillAcceptorConfigurator* ValidatedConfiguratorGetBillAcceptorConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetBarcodeCollectorConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IBarcodeCollectorConfigurator* ValidatedConfiguratorGetBarcodeCollectorConfigurator(global::IValidatedConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetDepartmentConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IDepartmentConfigurator* ValidatedConfiguratorGetDepartmentConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportConfiguratorGetAllErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportConfiguratorGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ReportConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorGetAllErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ReportFormConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorAddElement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorAddElement(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Index, uint Element);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorMoveElement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorMoveElement(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint FromIndex, uint ToIndex);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorRemoveElement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorRemoveElement(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorSetClass", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorSetClass(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Class);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorSetDescription", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorSetDescription(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Description);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorSetElement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorSetElement(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Index, uint Element);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorSetIsShowOnMainScreen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorSetIsShowOnMainScreen(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsShowOnMainScreen);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorSetSortingPriority", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorSetSortingPriority(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormConfiguratorSetTitle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormConfiguratorSetTitle(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Title);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionCanRemove(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint VersionGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionIsAdded(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionIsChanged(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionIsDeleted(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionGetVersionCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint VersionGetVersionCount(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint VersionConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionConfiguratorGetAllErrorsItem(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint VersionConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionConfiguratorGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint VersionConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool VersionConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionConfiguratorApplyConfigVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionConfiguratorApplyConfigVersion(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint Version, [MarshalAs(UnmanagedType.LPWStr)] string Password, [MarshalAs(UnmanagedType.LPWStr)] string Comment);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionEntryGetCreationTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionEntryGetCreationTime(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint VersionId, uint Index, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionEntryGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionEntryGetUserComment(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint VersionId, uint Index, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionEntryGetVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int VersionEntryGetVersion(Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* Configurator, uint VersionId, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BriririxParamsGetSlowdownVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BriririxParamsGetSlowdownVolume(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "CenstarParamsGetControlChannel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CenstarParamsGetControlChannel(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BaseDeviceConfiguratorCanAccessConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BaseDeviceConfiguratorCanAccessConfigurator(IBaseDeviceConfigurator* Configurator, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BaseDeviceConfiguratorCanEditConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BaseDeviceConfiguratorCanEditConfigurator(IBaseDeviceConfigurator* Configurator, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BaseDeviceConfiguratorEnterPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BaseDeviceConfiguratorEnterPassword(IBaseDeviceConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string Password);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BaseDeviceConfiguratorForgetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BaseDeviceConfiguratorForgetPassword(IBaseDeviceConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BaseDeviceConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BaseDeviceConfiguratorIsChanged(IBaseDeviceConfigurator* Configurator, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BaseDeviceConfiguratorIsPasswordNeeded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BaseDeviceConfiguratorIsPasswordNeeded(IBaseDeviceConfigurator* Configurator, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DomsParamsGetCountryCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DomsParamsGetCountryCode(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DomsParamsGetDomsIP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DomsParamsGetDomsIP(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DomsParamsGetPosId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DomsParamsGetPosId(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DomsParamsGetPosPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DomsParamsGetPosPassword(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DomsParamsGetPriceGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DomsParamsGetPriceGroupId(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FornovoParamsGetIsCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FornovoParamsGetIsCountersQuery(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FornovoParamsGetIsEnableOrdBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FornovoParamsGetIsEnableOrdBySum(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindCanRemove(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelKindGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindIsAdded(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindIsChanged(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindIsDeleted(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetAppropriateTaxSystemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelKindGetAppropriateTaxSystemsCount(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetAppropriateTaxSystemsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetAppropriateTaxSystemsItem(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetChequeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetChequeName(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetFuelCfg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetFuelCfg(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetFullName(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetIkpuCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetIkpuCode(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetInnCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetInnCode(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetIsDuty", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetIsDuty(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetKazakhGtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetKazakhGtin(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetKazakhNtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetKazakhNtin(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetNum(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetOwnerCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetOwnerCode(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetPackCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetPackCode(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetShortName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetShortName(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetTaxSystem(Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorAddItem(IFuelKindConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorCanAccess(IFuelKindConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelKindConfiguratorGetAllErrorsCount(IFuelKindConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorGetAllErrorsItem(IFuelKindConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelKindConfiguratorGetErrorsCount(IFuelKindConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorGetErrorsItem(IFuelKindConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelKindConfiguratorGetItemId(IFuelKindConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelKindConfiguratorGetItemsCount(IFuelKindConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelKindConfiguratorHasError(IFuelKindConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorRemoveItem(IFuelKindConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetChequeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetChequeName(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetFuelCfg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetFuelCfg(IFuelKindConfigurator* Configurator, uint Id, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetFullName(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetIkpuCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetIkpuCode(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetInnCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetInnCode(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetIsDuty", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetIsDuty(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetKazakhGtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetKazakhGtin(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetKazakhNtin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetKazakhNtin(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetNum(IFuelKindConfigurator* Configurator, uint Id, int Num);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetOwnerCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetOwnerCode(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetPackCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetPackCode(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetShortName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetShortName(IFuelKindConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetTaxSystem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetTaxSystem(IFuelKindConfigurator* Configurator, uint Id, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleCanRemove(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelNozzleGetErrorsCount(IFuelPumpConfigurator* Configurator, int Id, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetErrorsItem(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleIsAdded(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleIsChanged(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleIsDeleted(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetAppropriateTanksCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelNozzleGetAppropriateTanksCount(IFuelPumpConfigurator* Configurator, int Id, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetAppropriateTanksItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelNozzleGetAppropriateTanksItem(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetIgnoredOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetIgnoredOverfill(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetIsLocked(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetLinkedTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetLinkedTankId(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetNozAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetNozAddress(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetNum(IFuelPumpConfigurator* Configurator, int Id, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelNozzleGetTankLinksCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelNozzleGetTankLinksCount(IFuelPumpConfigurator* Configurator, int Id, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorAddItem(IPumpChannelConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorCanAccess(IPumpChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpChannelConfiguratorGetAllErrorsCount(IPumpChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorGetAllErrorsItem(IPumpChannelConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpChannelConfiguratorGetErrorsCount(IPumpChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorGetErrorsItem(IPumpChannelConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpChannelConfiguratorGetItemId(IPumpChannelConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpChannelConfiguratorGetItemsCount(IPumpChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelPumpChannelConfiguratorHasError(IPumpChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorRemoveItem(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorFindDevice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorFindDevice(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortBaudRate(IPumpChannelConfigurator* Configurator, uint Id, uint BaudRate);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortDataBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortDataBits(IPumpChannelConfigurator* Configurator, uint Id, int ComPortDataBits);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortEcho", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortEcho(IPumpChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool Echo);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortIsOnFailReopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortIsOnFailReopen(IPumpChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool ComPortIsOnFailReopen);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortNumber(IPumpChannelConfigurator* Configurator, uint Id, uint Port);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortParity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortParity(IPumpChannelConfigurator* Configurator, uint Id, int ComPortParity);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortSetupTOPAZ", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortSetupTOPAZ(IPumpChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool ComPortSetupTOPAZ);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelComPortStopBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelComPortStopBits(IPumpChannelConfigurator* Configurator, uint Id, int ComPortStopBits);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelIsExtendedComPortParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelIsExtendedComPortParams(IPumpChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsExtendedComPortParams);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelNetworkAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelNetworkAddress(IPumpChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string NetworkAddress);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelProtocol(IPumpChannelConfigurator* Configurator, uint Id, int Protocol);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetChannelUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetChannelUserComment(IPumpChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorSetModuleId(IPumpChannelConfigurator* Configurator, uint Id, uint ModuleId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpChannelConfiguratorStopFindingDevice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpChannelConfiguratorStopFindingDevice(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpCanRemove(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpGetErrorsCount(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetErrorsItem(IFuelPumpConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpIsAdded(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpIsChanged(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpIsDeleted(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCanStartCheck(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurrentCheckState(IFuelPumpConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetIsCheckRunning(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetAddress(IFuelPumpConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetAppropriatePumpChannelIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpGetAppropriatePumpChannelIdsCount(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetAppropriatePumpChannelIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpGetAppropriatePumpChannelIdsItem(IFuelPumpConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetAutoStartByNozzleUpDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetAutoStartByNozzleUpDelay(IFuelPumpConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCanStartTest", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCanStartTest(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetChannelId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetChannelId(IFuelPumpConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurSumScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurSumScale(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurVolumeScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurVolumeScale(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurrentCheckTestPumpCurrentPostState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurrentCheckTestPumpCurrentPostState(IFuelPumpConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurrentCheckTestPumpCurrentVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurrentCheckTestPumpCurrentVolume(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurrentCheckTestPumpIsNozzleUp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurrentCheckTestPumpIsNozzleUp(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurrentCheckTestPumpNozzleNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurrentCheckTestPumpNozzleNum(IFuelPumpConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetCurrentCheckTestPumpTotalVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetCurrentCheckTestPumpTotalVolume(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetFinalSumScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetFinalSumScale(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetFinalVolumeScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetFinalVolumeScale(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetFullTankMoneyLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetFullTankMoneyLimit(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetFullTankVolumeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetFullTankVolumeLimit(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetIsAutoStartByNozzleUp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetIsAutoStartByNozzleUp(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetIsLocked(IFuelPumpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetNozzlesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetNozzlesCount(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetNum(IFuelPumpConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetPrecisionImpulses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetPrecisionImpulses(IFuelPumpConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetPrecisionLiters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetPrecisionLiters(IFuelPumpConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetPriceScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetPriceScale(IFuelPumpConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetPumpProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetPumpProtocol(IFuelPumpConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAddItem(IFuelPumpConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorCanAccess(IFuelPumpConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpConfiguratorGetAllErrorsCount(IFuelPumpConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorGetAllErrorsItem(IFuelPumpConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpConfiguratorGetErrorsCount(IFuelPumpConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorGetErrorsItem(IFuelPumpConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpConfiguratorGetItemId(IFuelPumpConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPumpConfiguratorGetItemsCount(IFuelPumpConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelPumpConfiguratorHasError(IFuelPumpConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorRemoveItem(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAdastSetCountersDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAdastSetCountersDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAdastSetIsQueryElectronicCounters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAdastSetIsQueryElectronicCounters(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAddNozzleTankLink", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAddNozzleTankLink(IFuelPumpConfigurator* Configurator, uint Id, int NozzleNum, uint TankId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAddPumpNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAddPumpNozzle(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAscommSetDelayBeforeNozzleDown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAscommSetDelayBeforeNozzleDown(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAscommSetMoneyDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAscommSetMoneyDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAscommSetPriceDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAscommSetPriceDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetAfterStopDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetAfterStopDelay(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetControllerKind(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetDensity(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetIsDisablePause", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetIsDisablePause(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetIsDontSendForceStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetIsDontSendForceStart(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetIsDontWaitForNozzleToEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetIsDontWaitForNozzleToEnd(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetIsDontWaitForNozzleToStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetIsDontWaitForNozzleToStart(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetPriceDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetPriceDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetRounding(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetSumDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetSumDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt20SetVolumeDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt20SetVolumeDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetAfterStopDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetAfterStopDelay(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetDisablePause", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetDisablePause(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetIsAgat", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetIsAgat(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetIsDontSendForceStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetIsDontSendForceStart(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetIsDontWaitForNozzleToEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetIsDontWaitForNozzleToEnd(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetIsDontWaitForNozzleToStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetIsDontWaitForNozzleToStart(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorAzt2NSetVolumeDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorAzt2NSetVolumeDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkyMPSetIsAllowSetPriceOnNozzleUp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkyMPSetIsAllowSetPriceOnNozzleUp(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkyMPSetIsDisableSetPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkyMPSetIsDisableSetPrice(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkyMPSetIsNeedCtrlBeforeDose", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkyMPSetIsNeedCtrlBeforeDose(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkyMPSetIsNeedCtrlBeforeStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkyMPSetIsNeedCtrlBeforeStart(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkyMPSetIsNewFirmfare", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkyMPSetIsNewFirmfare(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkyMPSetIsSetDozeMustOnNozzleDown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkyMPSetIsSetDozeMustOnNozzleDown(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkySetIsNozzleSensorInstalled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkySetIsNozzleSensorInstalled(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBlueSkySetIsOrderDoze", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBlueSkySetIsOrderDoze(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorBriririxSetSlowdownVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorBriririxSetSlowdownVolume(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorCenstarSetControlChannel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorCenstarSetControlChannel(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorCheckDeviceState(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorCheckDeviceStateTestPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorCheckDeviceStateTestPump(IFuelPumpConfigurator* Configurator, uint Id, double Volume, int NozzleNum);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDemoSetFillingLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDemoSetFillingLimit(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDemoSetImpulseSize", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDemoSetImpulseSize(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDemoSetIsForbidAutoNozzles", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDemoSetIsForbidAutoNozzles(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDemoSetIsForbidOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDemoSetIsForbidOrderBySum(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDemoSetIsGenerateFakePressure", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDemoSetIsGenerateFakePressure(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDomsSetCountryCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDomsSetCountryCode(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDomsSetDomsIP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDomsSetDomsIP(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDomsSetPosId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDomsSetPosId(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDomsSetPosPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDomsSetPosPassword(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorDomsSetPriceGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorDomsSetPriceGroupId(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEC2000SetCurDataMoneyDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEC2000SetCurDataMoneyDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEC2000SetIsCurDataInMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEC2000SetIsCurDataInMoney(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEC2000SetIsIgnoreFinalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEC2000SetIsIgnoreFinalSum(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEC2000SetIsIgnoreNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEC2000SetIsIgnoreNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEuroPumpSetCurDataMoneyDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEuroPumpSetCurDataMoneyDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEuroPumpSetIsIgnoreFinalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEuroPumpSetIsIgnoreFinalSum(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEuroPumpSetIsIgnoreNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEuroPumpSetIsIgnoreNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorEuroPumpSetIsUsePriceLevel2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorEuroPumpSetIsUsePriceLevel2(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorFinalizePumpTest", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorFinalizePumpTest(IFuelPumpConfigurator* Configurator, uint Id, double Volume, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorFornovoSetIsCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorFornovoSetIsCountersQuery(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorFornovoSetIsEnableOrdBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorFornovoSetIsEnableOrdBySum(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGascommSetDelayBeforeNozzleDown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorGascommSetDelayBeforeNozzleDown(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGascommSetMoneyDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorGascommSetMoneyDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorGascommSetPriceDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorGascommSetPriceDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorIskraSetIsInverseNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorIskraSetIsInverseNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorIskraSetIsNoCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorIskraSetIsNoCountersQuery(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorIskraSetIsResumePossible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorIskraSetIsResumePossible(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorIskraSetIsReverseCountdown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorIskraSetIsReverseCountdown(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorIskraSetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorIskraSetProtocol(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorIskraSetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorIskraSetRounding(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorJinxingComSetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorJinxingComSetDensity(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorKoreaEneSetIsSevenDigitsDisplay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorKoreaEneSetIsSevenDigitsDisplay(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorKwangShinSetIsSendOrderDoze", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorKwangShinSetIsSendOrderDoze(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorKwangShinSetIsSendPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorKwangShinSetIsSendPrice(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLanfengSetIsIgnoreNozzleSensor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLanfengSetIsIgnoreNozzleSensor(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLanfengSetPreValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLanfengSetPreValue(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLanfengSetProtocolVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLanfengSetProtocolVersion(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLivnySetIsDontSendResumeOnMotor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLivnySetIsDontSendResumeOnMotor(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLivnySetIsIgnoreNozzleSensor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLivnySetIsIgnoreNozzleSensor(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLivnySetIsInverseNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLivnySetIsInverseNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorLivnySetIsSendOrderOnDownNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorLivnySetIsSendOrderOnDownNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose0", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose0(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose1", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose1(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose2(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose3", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose3(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorPumpControlGC22SetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorPumpControlGC22SetDensity(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorPumpControlGC22SetIsSecondSide", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorPumpControlGC22SetIsSecondSide(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorRemoveNozzleTankLink", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorRemoveNozzleTankLink(IFuelPumpConfigurator* Configurator, uint Id, int NozzleNum, uint TankId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorRemovePumpNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorRemovePumpNozzle(IFuelPumpConfigurator* Configurator, uint Id, int NozzleNum);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorS4DartSetIsIgnorMicroDisconnect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorS4DartSetIsIgnorMicroDisconnect(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorS4DartSetIsNoCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorS4DartSetIsNoCountersQuery(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorS4DartSetTransDataUnchangeTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorS4DartSetTransDataUnchangeTimeout(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiAztSetIsPause", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiAztSetIsPause(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiAztSetPriceDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiAztSetPriceDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiAztSetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiAztSetRounding(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiAztSetSumDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiAztSetSumDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiAztSetVolumeDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiAztSetVolumeDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiSetHubPortNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiSetHubPortNum(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSankiSetSankiProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSankiSetSankiProtocol(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetAutoStartByNozzleUpDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetAutoStartByNozzleUpDelay(IFuelPumpConfigurator* Configurator, uint Id, uint AutoStartByNozzleUpDelay);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetCurSumScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetCurSumScale(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetCurVolumeScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetCurVolumeScale(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetFinalSumScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetFinalSumScale(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetFinalVolumeScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetFinalVolumeScale(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetFullTankMoneyLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetFullTankMoneyLimit(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetFullTankVolumeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetFullTankVolumeLimit(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetIsAutoStartByNozzleUp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetIsAutoStartByNozzleUp(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsAutoStartByNozzleUp);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetIsLocked(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetNozzleAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetNozzleAddress(IFuelPumpConfigurator* Configurator, uint Id, int NozzleNum, [MarshalAs(UnmanagedType.U1)] bool HasAddress, uint Address);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetNozzleIgnoredOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetNozzleIgnoredOverfill(IFuelPumpConfigurator* Configurator, uint Id, int NozzleNum, double IgnoredOverfill);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetNozzleIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetNozzleIsLocked(IFuelPumpConfigurator* Configurator, uint Id, int NozzleNum, [MarshalAs(UnmanagedType.U1)] bool IsLocked);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetPriceScale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetPriceScale(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetPumpAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetPumpAddress(IFuelPumpConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasAddress, uint Address);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetPumpChannel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetPumpChannel(IFuelPumpConfigurator* Configurator, uint Id, uint ChannelId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorSetPumpNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorSetPumpNumber(IFuelPumpConfigurator* Configurator, uint Id, int Num);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorShelfSetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorShelfSetDensity(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorShelfSetIsRequestPressure", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorShelfSetIsRequestPressure(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorShelfSetIsUseDozeFromKeyboard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorShelfSetIsUseDozeFromKeyboard(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorStopCheckingDeviceState(IFuelPumpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTA_KZNSetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTA_KZNSetRounding(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTatsunoPDESetIsNozzleAsProduct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTatsunoPDESetIsNozzleAsProduct(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTatsunoPDESetNumberWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTatsunoPDESetNumberWidth(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTatsunoStandardSetControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTatsunoStandardSetControllerKind(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTimSetIsSetDoseFromTrk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTimSetIsSetDoseFromTrk(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTimSetIsStartFromTrk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTimSetIsStartFromTrk(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTokheimSetCountersDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTokheimSetCountersDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTokheimSetIsResumePossible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTokheimSetIsResumePossible(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTokheimSetMoneyDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTokheimSetMoneyDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTokheimSetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTokheimSetRounding(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorTokheimSetVolumeDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorTokheimSetVolumeDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUNSGSetIsDoNotSendStartCmd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUNSGSetIsDoNotSendStartCmd(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUNSGSetIsGasCylinderFueling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUNSGSetIsGasCylinderFueling(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUNSGSetIsPanoilWorkaround", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUNSGSetIsPanoilWorkaround(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUNSGSetIsSynchNozzleWithWeightMachine", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUNSGSetIsSynchNozzleWithWeightMachine(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUZSGSetControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUZSGSetControllerKind(IFuelPumpConfigurator* Configurator, uint PumpId, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUZSGSetIsAutoCloseTrans", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUZSGSetIsAutoCloseTrans(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUZSGSetIsDoNotSendStartCmd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUZSGSetIsDoNotSendStartCmd(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorUZSGSetIsQueryCounter2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorUZSGSetIsQueryCounter2(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneFusionSetFusionIP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneFusionSetFusionIP(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneFusionSetIsSatelliteMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneFusionSetIsSatelliteMode(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetIsIgnorMicroDisconnect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetIsIgnorMicroDisconnect(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetIsMepsanMultiplyPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetIsMepsanMultiplyPrice(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetIsMithraFueling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetIsMithraFueling(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetIsNoCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetIsNoCountersQuery(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetIsSatellite", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetIsSatellite(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetIsStopWhenNonBegunTrans", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetIsStopWhenNonBegunTrans(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorWayneSetTransDataUnchangeTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorWayneSetTransDataUnchangeTimeout(IFuelPumpConfigurator* Configurator, uint PumpId, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetCurDataMoneyDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetCurDataMoneyDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint ValueCurDataMoneyDivisor);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetCurDataVolumeDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetCurDataVolumeDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint ValueCurDataMoneyDivisor);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetIsCurDataInMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetIsCurDataInMoney(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsCurDataInMoney);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetIsDontGetTotalsInBState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetIsDontGetTotalsInBState(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsDontGetTotalsInBState);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetIsDontGetTotalsInCState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetIsDontGetTotalsInCState(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsDontGetTotalsInCState);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetIsIgnoreFinalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetIsIgnoreFinalSum(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsIgnoreFinalSum);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetIsIgnoreNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetIsIgnoreNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsIgnoreNozzle);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpConfiguratorZendatorSetIsVersion886", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpConfiguratorZendatorSetIsVersion886(IFuelPumpConfigurator* Configurator, uint PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsVersion886);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetAfterStopDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetAfterStopDelay(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetControllerKind(IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetDensity(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetIsDisablePause", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetIsDisablePause(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetIsDontSendForceStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetIsDontSendForceStart(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetIsDontWaitForNozzleToEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetIsDontWaitForNozzleToEnd(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetIsDontWaitForNozzleToStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetIsDontWaitForNozzleToStart(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetPriceDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetPriceDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetRounding(IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetSumDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetSumDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt20ParamsGetVolumeDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt20ParamsGetVolumeDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetAfterStopDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetAfterStopDelay(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetDisablePause", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetDisablePause(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetIsAgat", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetIsAgat(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetIsDontSendForceStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetIsDontSendForceStart(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetIsDontWaitForNozzleToEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetIsDontWaitForNozzleToEnd(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetIsDontWaitForNozzleToStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetIsDontWaitForNozzleToStart(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Azt2NParamsGetVolumeDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Azt2NParamsGetVolumeDigits(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyParamsGetIsNozzleSensorInstalled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyParamsGetIsNozzleSensorInstalled(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyParamsGetIsOrderDoze", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyParamsGetIsOrderDoze(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyMPParamsGetIsAllowSetPriceOnNozzleUp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyMPParamsGetIsAllowSetPriceOnNozzleUp(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyMPParamsGetIsDisableSetPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyMPParamsGetIsDisableSetPrice(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyMPParamsGetIsNeedCtrlBeforeDose", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyMPParamsGetIsNeedCtrlBeforeDose(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyMPParamsGetIsNeedCtrlBeforeStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyMPParamsGetIsNeedCtrlBeforeStart(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyMPParamsGetIsNewFirmfare", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyMPParamsGetIsNewFirmfare(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BlueSkyMPParamsGetIsSetDozeMustOnNozzleDown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlueSkyMPParamsGetIsSetDozeMustOnNozzleDown(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EC2000ParamsGetCurDataMoneyDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EC2000ParamsGetCurDataMoneyDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EC2000ParamsGetIsCurDataInMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EC2000ParamsGetIsCurDataInMoney(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EC2000ParamsGetIsIgnoreFinalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EC2000ParamsGetIsIgnoreFinalSum(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EC2000ParamsGetIsIgnoreNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EC2000ParamsGetIsIgnoreNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EuroPumpParamsGetCurDataMoneyDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EuroPumpParamsGetCurDataMoneyDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EuroPumpParamsGetIsIgnoreFinalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EuroPumpParamsGetIsIgnoreFinalSum(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EuroPumpParamsGetIsIgnoreNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EuroPumpParamsGetIsIgnoreNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EuroPumpParamsGetIsUsePriceLevel2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EuroPumpParamsGetIsUsePriceLevel2(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetCurDataMoneyDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetCurDataMoneyDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetCurDataVolumeDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetCurDataVolumeDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetIsCurDataInMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetIsCurDataInMoney(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetIsDontGetTotalsInBState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetIsDontGetTotalsInBState(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetIsDontGetTotalsInCState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetIsDontGetTotalsInCState(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetIsIgnoreFinalSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetIsIgnoreFinalSum(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetIsIgnoreNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetIsIgnoreNozzle(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ZendatorParamsGetIsVersion886", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ZendatorParamsGetIsVersion886(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DemoParamsGetFillingLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DemoParamsGetFillingLimit(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DemoParamsGetImpulseSize", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DemoParamsGetImpulseSize(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DemoParamsGetIsForbidAutoNozzles", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DemoParamsGetIsForbidAutoNozzles(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DemoParamsGetIsForbidOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DemoParamsGetIsForbidOrderBySum(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DemoParamsGetIsGenerateFakePressure", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DemoParamsGetIsGenerateFakePressure(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "AscommParamsGetDelayBeforeNozzleDown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AscommParamsGetDelayBeforeNozzleDown(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "AscommParamsGetMoneyDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AscommParamsGetMoneyDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "AscommParamsGetPriceDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AscommParamsGetPriceDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "GascommParamsGetDelayBeforeNozzleDown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GascommParamsGetDelayBeforeNozzleDown(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "GascommParamsGetMoneyDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GascommParamsGetMoneyDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "GascommParamsGetPriceDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GascommParamsGetPriceDecimalPos(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "AdastParamsGetCountersDivisor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AdastParamsGetCountersDivisor(IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "AdastParamsGetIsQueryElectronicCounters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AdastParamsGetIsQueryElectronicCounters(IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankCanRemove(IFuelTankConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankGetErrorsCount(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetErrorsItem(IFuelTankConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankIsAdded(IFuelTankConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankIsChanged(IFuelTankConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankIsDeleted(IFuelTankConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetAlarmVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetAlarmVolume(IFuelTankConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetFuelKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetFuelKind(IFuelTankConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetGradTableDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetGradTableDelta(IFuelTankConfigurator* Configurator, uint Id, uint Index, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetGradTableLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetGradTableLevel(IFuelTankConfigurator* Configurator, uint Id, uint Index, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetGradTableSize", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankGetGradTableSize(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetGradTableVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetGradTableVolume(IFuelTankConfigurator* Configurator, uint Id, uint Index, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetIsLocked(IFuelTankConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetLevelControlKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetLevelControlKind(IFuelTankConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetLevelMeterId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetLevelMeterId(IFuelTankConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetMaxLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetMaxLevel(IFuelTankConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetMaxVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetMaxVolume(IFuelTankConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetMinLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetMinLevel(IFuelTankConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetMinVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetMinVolume(IFuelTankConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankGetNum(IFuelTankConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorAddItem(IFuelTankConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorCanAccess(IFuelTankConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankConfiguratorGetAllErrorsCount(IFuelTankConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorGetAllErrorsItem(IFuelTankConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankConfiguratorGetErrorsCount(IFuelTankConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorGetErrorsItem(IFuelTankConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankConfiguratorGetItemId(IFuelTankConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankConfiguratorGetItemsCount(IFuelTankConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelTankConfiguratorHasError(IFuelTankConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorRemoveItem(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorAddGradTableEntry", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorAddGradTableEntry(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorAddGradTableEntry2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorAddGradTableEntry2(IFuelTankConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorCheckConnection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorCheckConnection(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorClearGradTable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorClearGradTable(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorRemoveGradTableEntry", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorRemoveGradTableEntry(IFuelTankConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetAlarmVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetAlarmVolume(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasAlarmVolume, double AlarmVolume);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetFuelKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetFuelKind(IFuelTankConfigurator* Configurator, uint Id, uint FuelKind);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetGradTableEntryDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetGradTableEntryDelta(IFuelTankConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasDelta, double Delta);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetGradTableEntryLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetGradTableEntryLevel(IFuelTankConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasLevel, double Level);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetGradTableEntryVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetGradTableEntryVolume(IFuelTankConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasVolume, double Volume);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetGradTableFromFile", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetGradTableFromFile(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string FilePath);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetGradTableValidity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetGradTableValidity(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsValid);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetIsLocked(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetLevelControlKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetLevelControlKind(IFuelTankConfigurator* Configurator, uint Id, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetMaxLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetMaxLevel(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasMaxLevel, double MaxLevel);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetMaxVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetMaxVolume(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasMaxVolume, double MaxVolume);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetMinLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetMinLevel(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasMinLevel, double MinLevel);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetMinVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetMinVolume(IFuelTankConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool HasMinVolume, double MinVolume);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSetNum(IFuelTankConfigurator* Configurator, uint Id, int Num);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelTankConfiguratorSortGradTable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankConfiguratorSortGradTable(IFuelTankConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IskraParamsGetIsInverseNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int IskraParamsGetIsInverseNozzle(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IskraParamsGetIsNoCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int IskraParamsGetIsNoCountersQuery(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IskraParamsGetIsResumePossible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int IskraParamsGetIsResumePossible(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IskraParamsGetIsReverseCountdown", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int IskraParamsGetIsReverseCountdown(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IskraParamsGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int IskraParamsGetProtocol(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IskraParamsGetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int IskraParamsGetRounding(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "JinxingComParamsGetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int JinxingComParamsGetDensity(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "KoreaEneParamsGetIsSevenDigitsDisplay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int KoreaEneParamsGetIsSevenDigitsDisplay(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "KwangShinParamsGetIsSendOrderDoze", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int KwangShinParamsGetIsSendOrderDoze(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "KwangShinParamsGetIsSendPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int KwangShinParamsGetIsSendPrice(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LanfengParamsGetAppropriateLanfengProtocolVersionsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LanfengParamsGetAppropriateLanfengProtocolVersionsCount(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LanfengParamsGetAppropriateLanfengProtocolVersionsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LanfengParamsGetAppropriateLanfengProtocolVersionsItem(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LanfengParamsGetIsIgnoreNozzleSensor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LanfengParamsGetIsIgnoreNozzleSensor(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LanfengParamsGetPreValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LanfengParamsGetPreValue(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LanfengParamsGetProtocolVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LanfengParamsGetProtocolVersion(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorAddItem(ILmChannelConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorCanAccess(ILmChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelConfiguratorGetAllErrorsCount(ILmChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorGetAllErrorsItem(ILmChannelConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelConfiguratorGetErrorsCount(ILmChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorGetErrorsItem(ILmChannelConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelConfiguratorGetItemId(ILmChannelConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelConfiguratorGetItemsCount(ILmChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LevelMeterChannelConfiguratorHasError(ILmChannelConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorRemoveItem(ILmChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorFindDevice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorFindDevice(ILmChannelConfigurator* Configurator, uint LMId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelComPortBaudRate(ILmChannelConfigurator* Configurator, uint Id, uint BaudRate);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelComPortDataBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelComPortDataBits(ILmChannelConfigurator* Configurator, uint Id, int ComPortDataBits);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelComPortIsOnFailReopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelComPortIsOnFailReopen(ILmChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool ComPortIsOnFailReopen);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelComPortNumber(ILmChannelConfigurator* Configurator, uint Id, uint Port);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelComPortParity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelComPortParity(ILmChannelConfigurator* Configurator, uint Id, int ComPortParity);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelComPortStopBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelComPortStopBits(ILmChannelConfigurator* Configurator, uint Id, int ComPortStopBits);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelIsExtendedComPortParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelIsExtendedComPortParams(ILmChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsExtendedComPortParams);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelNetworkAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelNetworkAddress(ILmChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string NetworkAddress);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelProtocol(ILmChannelConfigurator* Configurator, uint Id, int Protocol);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelReceiveDataFromPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelReceiveDataFromPumps(ILmChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool ReceiveDataFromPumps);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetChannelUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetChannelUserComment(ILmChannelConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorSetModuleId(ILmChannelConfigurator* Configurator, uint Id, uint ModuleId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelConfiguratorStopFindingDevice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelConfiguratorStopFindingDevice(ILmChannelConfigurator* Configurator, uint LMId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterCanRemove(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetErrorsItem(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterIsAdded(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterIsChanged(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterIsDeleted(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetCanStartCheck(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetCurrentCheckState(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetIsCheckRunning(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetAddress(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetAppropriateFuelTankIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterGetAppropriateFuelTankIdsCount(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetAppropriateFuelTankIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterGetAppropriateFuelTankIdsItem(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetAppropriateLmChannelIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterGetAppropriateLmChannelIdsCount(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetAppropriateLmChannelIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterGetAppropriateLmChannelIdsItem(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetChannelId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetChannelId(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetIsLocked(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetIsUseVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetIsUseVolume(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetLmProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetLmProtocol(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetNum(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterGetTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterGetTankId(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorAddItem(ILevelMeterConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorCanAccess(ILevelMeterConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterConfiguratorGetAllErrorsCount(ILevelMeterConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorGetAllErrorsItem(ILevelMeterConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterConfiguratorGetErrorsCount(ILevelMeterConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorGetErrorsItem(ILevelMeterConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterConfiguratorGetItemId(ILevelMeterConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterConfiguratorGetItemsCount(ILevelMeterConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LevelMeterConfiguratorHasError(ILevelMeterConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorRemoveItem(ILevelMeterConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorCheckDeviceState(ILevelMeterConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetDriverAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetDriverAddress(ILevelMeterConfigurator* Configurator, uint Id, uint Address);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetDriverChannel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetDriverChannel(ILevelMeterConfigurator* Configurator, uint Id, uint ChannelId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetDriverTank", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetDriverTank(ILevelMeterConfigurator* Configurator, uint Id, uint TankId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetIsLocked(ILevelMeterConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsLocked);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetNum(ILevelMeterConfigurator* Configurator, uint Id, int Num);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetUseVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetUseVolume(ILevelMeterConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool UseVolume);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorSetWayneFusionFusionIp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorSetWayneFusionFusionIp(ILevelMeterConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterConfiguratorStopCheckingDeviceState(ILevelMeterConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LivnyParamsGetIsDontSendResumeOnMotor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LivnyParamsGetIsDontSendResumeOnMotor(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LivnyParamsGetIsIgnoreNozzleSensor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LivnyParamsGetIsIgnoreNozzleSensor(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LivnyParamsGetIsInverseNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LivnyParamsGetIsInverseNozzle(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LivnyParamsGetIsSendOrderOnDownNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LivnyParamsGetIsSendOrderOnDownNozzle(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorAddItem(IModuleConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorCanAccess(IModuleConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesConfiguratorGetAllErrorsCount(IModuleConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorGetAllErrorsItem(IModuleConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesConfiguratorGetErrorsCount(IModuleConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorGetErrorsItem(IModuleConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesConfiguratorGetItemId(IModuleConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesConfiguratorGetItemsCount(IModuleConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesConfiguratorHasError(IModuleConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorRemoveItem(IModuleConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorSetComputerId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorSetComputerId(IModuleConfigurator* Configurator, uint ModuleId, uint ComputerId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorSetIsConfigured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorSetIsConfigured(IModuleConfigurator* Configurator, uint ModuleId, [MarshalAs(UnmanagedType.U1)] bool IsConfigured);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorSetLogLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorSetLogLevel(IModuleConfigurator* Configurator, uint ModuleId, int LogLevel);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorSetModuleType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorSetModuleType(IModuleConfigurator* Configurator, uint ModuleId, int ModuleType);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModulesConfiguratorSetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesConfiguratorSetUserComment(IModuleConfigurator* Configurator, uint ModuleId, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PetroleumParamsGetCorrespondingNozzleAndHose0", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PetroleumParamsGetCorrespondingNozzleAndHose0(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PetroleumParamsGetCorrespondingNozzleAndHose1", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PetroleumParamsGetCorrespondingNozzleAndHose1(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PetroleumParamsGetCorrespondingNozzleAndHose2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PetroleumParamsGetCorrespondingNozzleAndHose2(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PetroleumParamsGetCorrespondingNozzleAndHose3", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PetroleumParamsGetCorrespondingNozzleAndHose3(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelCanRemove(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetErrorsCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetErrorsItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelIsAdded(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelIsChanged(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelIsDeleted(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCanStartFind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCanStartFind(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCurrentFindState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCurrentFindState(IPumpChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetIsFindRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetIsFindRunning(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetAllowedBaudRatesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetAllowedBaudRatesCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetAllowedBaudRatesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetAllowedBaudRatesItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetAppropriateModuleIdsCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetAppropriateModuleIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetAppropriateModuleIdsItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetAppropriateProtocolsCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetAppropriateProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetAppropriateProtocolsItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetChannelType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetChannelType(IPumpChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedAddressCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckAdvancedAddressCount(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedComPortNumbersCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetCheckAdvancedComPortNumbersCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedComPortNumbersItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetCheckAdvancedComPortNumbersItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedCurrentAddressCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetCheckAdvancedCurrentAddressCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedCurrentAddressItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetCheckAdvancedCurrentAddressItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedPumpsFoundCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetCheckAdvancedPumpsFoundCount(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckAdvancedPumpsFoundItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetCheckAdvancedPumpsFoundItem(IPumpChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckCurrentAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckCurrentAddress(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckCurrentAddressValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckCurrentAddressValue(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckCurrentBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckCurrentBaudRate(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckCurrentBaudRateValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckCurrentBaudRateValue(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckCurrentPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckCurrentPort(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckCurrentPortValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckCurrentPortValue(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckIsAdvanced", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckIsAdvanced(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckPumpsFound", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckPumpsFound(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckTotalAddresses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckTotalAddresses(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckTotalBaudRates", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckTotalBaudRates(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetCheckTotalPorts", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetCheckTotalPorts(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortBaudRate(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortDataBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortDataBits(IPumpChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortIsEcho", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortIsEcho(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortIsNeedSetupTopazCmd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortIsNeedSetupTopazCmd(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortIsOnFailReopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortIsOnFailReopen(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortNumber(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortParity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortParity(IPumpChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetComPortStopBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetComPortStopBits(IPumpChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpChannelGetId(IPumpChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetIsExtendedComPortParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetIsExtendedComPortParams(IPumpChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetModuleId(IPumpChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetNetworkAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetNetworkAddress(IPumpChannelConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetProtocol(IPumpChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpChannelGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpChannelGetUserComment(IPumpChannelConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpControlGC22ParamsGetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpControlGC22ParamsGetDensity(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "PumpControlGC22ParamsGetIsSecondSide", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpControlGC22ParamsGetIsSecondSide(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "S4DartParamsGetIsIgnorMicroDisconnect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int S4DartParamsGetIsIgnorMicroDisconnect(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "S4DartParamsGetIsNoCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int S4DartParamsGetIsNoCountersQuery(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "S4DartParamsGetTransDataUnchangeTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int S4DartParamsGetTransDataUnchangeTimeout(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiAztParamsGetIsPause", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiAztParamsGetIsPause(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiAztParamsGetPriceDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiAztParamsGetPriceDigits(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiAztParamsGetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiAztParamsGetRounding(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiAztParamsGetSumDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiAztParamsGetSumDigits(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiAztParamsGetVolumeDigits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiAztParamsGetVolumeDigits(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiParamsGetAppropriateSankiProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SankiParamsGetAppropriateSankiProtocolsCount(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiParamsGetAppropriateSankiProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiParamsGetAppropriateSankiProtocolsItem(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiParamsGetHubPortNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiParamsGetHubPortNum(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "SankiParamsGetSankiProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SankiParamsGetSankiProtocol(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ShelfParamsGetDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ShelfParamsGetDensity(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ShelfParamsGetIsRequestPressure", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ShelfParamsGetIsRequestPressure(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ShelfParamsGetIsUseDozeFromKeyboard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ShelfParamsGetIsUseDozeFromKeyboard(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorCanAccess(IGeneralConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StationConfiguratorGetAllErrorsCount(IGeneralConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorGetAllErrorsItem(IGeneralConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StationConfiguratorGetErrorsCount(IGeneralConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorGetErrorsItem(IGeneralConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StationConfiguratorGetItemId(IGeneralConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool StationConfiguratorHasError(IGeneralConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetAddress(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string Address);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetCleanupPeriodMaxStoreDays", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetCleanupPeriodMaxStoreDays(IGeneralConfigurator* Configurator, int CleanupPeriodMaxStoreDays);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetCleanupPeriodMinCleanDays", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetCleanupPeriodMinCleanDays(IGeneralConfigurator* Configurator, int CleanupPeriodMinCleanDays);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetCompanyName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetCompanyName(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string CompanyName);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetCurrency", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetCurrency(IGeneralConfigurator* Configurator, int Currency);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetGasKitArchivePath", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetGasKitArchivePath(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string GasKitArchivePath);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetGkLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetGkLanguage(IGeneralConfigurator* Configurator, int GkLanguage);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetIsAutoFuelPriceFromBradeto", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetIsAutoFuelPriceFromBradeto(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.U1)] bool IsAutoFuelPriceFromBradeto);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetIsDashboard2Enable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetIsDashboard2Enable(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.U1)] bool IsDashboard2Enable);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetLogLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetLogLevel(IGeneralConfigurator* Configurator, int LogLevel);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetName(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string Name);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetNetReceiveTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetNetReceiveTimeout(IGeneralConfigurator* Configurator, int NetReceiveTimeout);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetNetSendTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetNetSendTimeout(IGeneralConfigurator* Configurator, int NetSendTimeout);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetNumber(IGeneralConfigurator* Configurator, int Number);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetRecognitionBroadcastPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetRecognitionBroadcastPort(IGeneralConfigurator* Configurator, int RecognitionBroadcastPort);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetSolroZoDashboardAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetSolroZoDashboardAddress(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string SolroZoDashboardAddress);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetSolroZoFuelProcessingAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetSolroZoFuelProcessingAddress(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string SolroZoFuelProcessingAddress);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetSolroZoFuelSslCertificate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetSolroZoFuelSslCertificate(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string SolroZoFuelSslCertificate);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetSolroZoGoodsProcessingAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetSolroZoGoodsProcessingAddress(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string SolroZoGoodsProcessingAddress);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetSolroZoGoodsSslCertificate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetSolroZoGoodsSslCertificate(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string SolroZoGoodsSslCertificate);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationConfiguratorSetSupportPhone", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationConfiguratorSetSupportPhone(IGeneralConfigurator* Configurator, [MarshalAs(UnmanagedType.LPWStr)] string SupportPhone);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TA_KZNParamsGetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TA_KZNParamsGetRounding(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TatsunoPDEParamsGetAppropriateNumberWidthsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TatsunoPDEParamsGetAppropriateNumberWidthsCount(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TatsunoPDEParamsGetAppropriateNumberWidthsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TatsunoPDEParamsGetAppropriateNumberWidthsItem(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TatsunoPDEParamsGetIsNozzleAsProduct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TatsunoPDEParamsGetIsNozzleAsProduct(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TatsunoPDEParamsGetNumberWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TatsunoPDEParamsGetNumberWidth(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TatsunoStandardParamsGetControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TatsunoStandardParamsGetControllerKind(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TimParamsGetIsSetDoseFromTrk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TimParamsGetIsSetDoseFromTrk(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TimParamsGetIsStartFromTrk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TimParamsGetIsStartFromTrk(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TokheimParamsGetCountersDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TokheimParamsGetCountersDecimalPos(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TokheimParamsGetIsResumePossible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TokheimParamsGetIsResumePossible(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TokheimParamsGetMoneyDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TokheimParamsGetMoneyDecimalPos(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TokheimParamsGetRounding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TokheimParamsGetRounding(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TokheimParamsGetVolumeDecimalPos", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TokheimParamsGetVolumeDecimalPos(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UNSGParamsGetIsDoNotSendStartCmd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UNSGParamsGetIsDoNotSendStartCmd(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UNSGParamsGetIsGasCylinderFueling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UNSGParamsGetIsGasCylinderFueling(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UNSGParamsGetIsPanoilWorkaround", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UNSGParamsGetIsPanoilWorkaround(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UNSGParamsGetIsSynchNozzleWithWeightMachine", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UNSGParamsGetIsSynchNozzleWithWeightMachine(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UZSGParamsGetAppropriateUzsgControllerKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UZSGParamsGetAppropriateUzsgControllerKindsCount(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UZSGParamsGetAppropriateUzsgControllerKindsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UZSGParamsGetAppropriateUzsgControllerKindsItem(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UZSGParamsGetControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UZSGParamsGetControllerKind(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UZSGParamsGetIsAutoCloseTrans", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UZSGParamsGetIsAutoCloseTrans(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UZSGParamsGetIsDoNotSendStartCmd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UZSGParamsGetIsDoNotSendStartCmd(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UZSGParamsGetIsQueryCounter2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UZSGParamsGetIsQueryCounter2(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorAddItem(IUserConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorCanAccess(IUserConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserConfiguratorGetAllErrorsCount(IUserConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorGetAllErrorsItem(IUserConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserConfiguratorGetErrorsCount(IUserConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorGetErrorsItem(IUserConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserConfiguratorGetItemId(IUserConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserConfiguratorGetItemsCount(IUserConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UserConfiguratorHasError(IUserConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorRemoveItem(IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorAddAccessRole", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorAddAccessRole(IUserConfigurator* Configurator, uint Id, uint WorkPlace, uint Role);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorAddLoginCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorAddLoginCardNumber(IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorAddPermittedWorkPlace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorAddPermittedWorkPlace(IUserConfigurator* Configurator, uint Id, uint WorkPlace);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorCheckDeviceState(IUserConfigurator* Configurator, uint Id, uint ScannerId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorRemoveAccessRole", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorRemoveAccessRole(IUserConfigurator* Configurator, uint Id, uint WorkPlace, uint Role);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorRemoveLoginCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorRemoveLoginCardNumber(IUserConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorRemovePermittedWorkPlace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorRemovePermittedWorkPlace(IUserConfigurator* Configurator, uint Id, uint WorkPlace);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetAutoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetAutoCheque(IUserConfigurator* Configurator, uint UserId, [MarshalAs(UnmanagedType.U1)] bool AutoCheque);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetDefaultOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetDefaultOrderBySum(IUserConfigurator* Configurator, uint UserId, [MarshalAs(UnmanagedType.U1)] bool DefaultOrderBySum);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetDefaultPayMode(IUserConfigurator* Configurator, uint Id, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetFullUserName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetFullUserName(IUserConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetINN", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetINN(IUserConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetIsLocked(IUserConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetLoginCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetLoginCardNumber(IUserConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.LPWStr)] string LoginCardNumber);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetNameForCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetNameForCheque(IUserConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetPassword(IUserConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetSoundEffectIsEnabled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetSoundEffectIsEnabled(IUserConfigurator* Configurator, uint UserId, uint SoundEffectId, [MarshalAs(UnmanagedType.U1)] bool IsEnabled);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetSoundEffectSoundFileName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetSoundEffectSoundFileName(IUserConfigurator* Configurator, uint UserId, uint SoundEffectId, [MarshalAs(UnmanagedType.LPWStr)] string SoundFileName);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetStartingScreen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetStartingScreen(IUserConfigurator* Configurator, uint Id, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorSetUserLoginName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorSetUserLoginName(IUserConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserConfiguratorStopCheckingDeviceState(IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneFusionFusionParamsGetFusionIp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneFusionFusionParamsGetFusionIp(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneFusionParamsGetFusionIP", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneFusionParamsGetFusionIP(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneFusionParamsGetIsSatelliteMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneFusionParamsGetIsSatelliteMode(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetIsIgnorMicroDisconnect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetIsIgnorMicroDisconnect(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetIsMepsanMultiplyPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetIsMepsanMultiplyPrice(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetIsMithraFueling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetIsMithraFueling(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetIsNoCountersQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetIsNoCountersQuery(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetIsSatellite", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetIsSatellite(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetIsStopWhenNonBegunTrans", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetIsStopWhenNonBegunTrans(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "WayneParamsGetTransDataUnchangeTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WayneParamsGetTransDataUnchangeTimeout(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* Configurator, uint PumpId, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelCanRemove(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetErrorsItem(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelIsAdded(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelIsChanged(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelIsDeleted(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCanStartFind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCanStartFind(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCurrentFindState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCurrentFindState(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetIsFindRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetIsFindRunning(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetAllowedBaudRatesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelGetAllowedBaudRatesCount(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetAllowedBaudRatesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelGetAllowedBaudRatesItem(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelGetAppropriateModuleIdsCount(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetAppropriateModuleIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelGetAppropriateModuleIdsItem(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LevelMeterChannelGetAppropriateProtocolsCount(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetAppropriateProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetAppropriateProtocolsItem(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetChannelType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetChannelType(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckCurrentAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckCurrentAddress(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckCurrentAddressValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckCurrentAddressValue(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckCurrentBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckCurrentBaudRate(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckCurrentBaudRateValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckCurrentBaudRateValue(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckCurrentPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckCurrentPort(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckCurrentPortValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckCurrentPortValue(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckTanksFound", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckTanksFound(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckTotalAddresses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckTotalAddresses(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckTotalBaudRates", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckTotalBaudRates(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetCheckTotalPorts", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetCheckTotalPorts(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetComPortBaudRate(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetComPortDataBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetComPortDataBits(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetComPortIsOnFailReopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetComPortIsOnFailReopen(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetComPortNumber(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetComPortParity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetComPortParity(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetComPortStopBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetComPortStopBits(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetIsExtendedComPortParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetIsExtendedComPortParams(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetIsReceiveDataFromPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetIsReceiveDataFromPumps(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetModuleId(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetNetworkAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetNetworkAddress(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetProtocol(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "LevelMeterChannelGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LevelMeterChannelGetUserComment(Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleCanRemove(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModuleGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleIsAdded(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleIsChanged(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleIsDeleted(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetCanRemove(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetComputerId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetComputerId(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetConnected", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetConnected(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetIsConfigured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetIsConfigured(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetLogLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetLogLevel(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetModuleType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetModuleType(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetPossibleLogLevelsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModuleGetPossibleLogLevelsCount(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetPossibleLogLevelsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetPossibleLogLevelsItem(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetPossibleModuleTypesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModuleGetPossibleModuleTypesCount(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetPossibleModuleTypesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetPossibleModuleTypesItem(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ModuleGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModuleGetUserComment(Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataCanRemove(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportCfgDataGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataIsAdded(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataIsChanged(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataIsDeleted(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetDescription", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataGetDescription(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetElementsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportCfgDataGetElementsCount(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataGetName(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetPeriod", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataGetPeriod(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetRange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataGetRange(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetTitle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportCfgDataGetTitle(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportElementGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportElementGetName(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint ReportId, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportElementGetTitle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportElementGetTitle(Selsavio.Cfg.Configurator.Validated.IReportConfigurator* Configurator, uint ReportId, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EmMarineProxParamsGetBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EmMarineProxParamsGetBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EmMarineProxParamsGetComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EmMarineProxParamsGetComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ICT3K5ParamsGetBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ICT3K5ParamsGetBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ICT3K5ParamsGetComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ICT3K5ParamsGetComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ICT3K5ParamsGetUseMagScanner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ICT3K5ParamsGetUseMagScanner(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareParamsGetPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareParamsGetPortNumber(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareParamsGetPortType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareParamsGetPortType(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareProxParamsGetBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareProxParamsGetBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareProxParamsGetComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareProxParamsGetComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareProxParamsGetIsUseGuardedCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareProxParamsGetIsUseGuardedCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareProxParamsGetIsUseLegacyGuardedCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareProxParamsGetIsUseLegacyGuardedCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareProxParamsGetIsUseSerialNumbers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareProxParamsGetIsUseSerialNumbers(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareProxParamsGetIsUseTopDonCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareProxParamsGetIsUseTopDonCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareUemParamsGetIsUseGuardedCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareUemParamsGetIsUseGuardedCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MifareUemParamsGetIsUseSerialNumbers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MifareUemParamsGetIsUseSerialNumbers(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MingteParamsGetBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MingteParamsGetBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MingteParamsGetComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MingteParamsGetComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MingteParamsGetPrefixForCardNumbers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MingteParamsGetPrefixForCardNumbers(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "MingteParamsGetTagAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MingteParamsGetTagAddress(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerCanRemove(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerIsAdded(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerIsChanged(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerIsDeleted(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetCanStartCheck(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetCurrentCheckState(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetIsCheckRunning(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetAllowedBaudRatesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerGetAllowedBaudRatesCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetAllowedBaudRatesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerGetAllowedBaudRatesItem(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerGetAppropriateModuleIdsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetAppropriateModuleIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerGetAppropriateModuleIdsItem(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerGetAppropriateProtocolsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetAppropriateProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetAppropriateProtocolsItem(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetCheckIsReadyToScan", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetCheckIsReadyToScan(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetIsAutoScan", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetIsAutoScan(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetIsCardControl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetIsCardControl(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetModuleId(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetNum(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetProtocol(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerGetUserComment(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpCanRemove(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ServiceFuelerWpGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpIsAdded(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpIsChanged(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpIsDeleted(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpGetComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpGetComment(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpGetDeviceIdentificator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpGetDeviceIdentificator(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationCanRemove(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StationGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationIsAdded(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationIsChanged(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationIsDeleted(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetCleanupPeriodMaxStoreDays", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetCleanupPeriodMaxStoreDays(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetCleanupPeriodMinCleanDays", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetCleanupPeriodMinCleanDays(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetCompanyName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetCompanyName(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetCurrency", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetCurrency(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetGasKitArchivePath", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetGasKitArchivePath(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetGkLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetGkLanguage(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetIsAutoFuelPriceFromBradeto", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetIsAutoFuelPriceFromBradeto(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetIsDashboard2Enable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetIsDashboard2Enable(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetLogLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetLogLevel(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetNetReceiveTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetNetReceiveTimeout(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetNetSendTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetNetSendTimeout(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetRecognitionBroadcastPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetRecognitionBroadcastPort(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetSolroZoDashboardAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetSolroZoDashboardAddress(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetSolroZoFuelProcessingAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetSolroZoFuelProcessingAddress(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetSolroZoFuelSslCertificate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetSolroZoFuelSslCertificate(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetSolroZoGoodsProcessingAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetSolroZoGoodsProcessingAddress(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetSolroZoGoodsSslCertificate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetSolroZoGoodsSslCertificate(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetStationAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetStationAddress(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetStationCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetStationCode(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetStationName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetStationName(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "StationGetSupportPhone", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StationGetSupportPhone(Selsavio.Cfg.Configurator.Validated.IGeneralConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalCanRemove(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetErrorsItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalIsAdded(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalIsChanged(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalIsDeleted(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateBankCardTerminalsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateBankCardTerminalsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateBankCardTerminalsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateBankCardTerminalsItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateBillAcceptorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateBillAcceptorsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateBillAcceptorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateBillAcceptorsItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateCashPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateCashPayModesCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateCashPayModesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateCashPayModesItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateFiscalRegsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateFiscalRegsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateFiscalRegsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateFiscalRegsItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateLegalLanguagesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateLegalLanguagesCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateLegalLanguagesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetAppropriateLegalLanguagesItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriatePayCardPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriatePayCardPayModesCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriatePayCardPayModesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriatePayCardPayModesItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriatePinPadsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriatePinPadsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriatePinPadsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriatePinPadsItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriatePumpsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriatePumpsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriatePumpsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriatePumpsItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateScannersCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateScannersCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAppropriateScannersItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetAppropriateScannersItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetAutoCloseOpenedBasketTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetAutoCloseOpenedBasketTimeout(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetBankCardTerminalId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetBaseLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetBaseLanguage(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetBillAcceptorId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetBillAcceptorId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetCardsPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetCardsPayMode(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetCashAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetCashAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetDefaultPayMode(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetFiscalRegId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetIsAllowPayBonus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetIsAllowPayBonus(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetIsBankCardStornoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetIsBankCardStornoCheque(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetIsDbgNoStackBill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetIsDbgNoStackBill(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetIsReceiptBeforeTransaction", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetIsReceiptBeforeTransaction(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetIsUseAudioInstructions", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetIsUseAudioInstructions(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetIsUseInputFiscalRegOfdInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetIsUseInputFiscalRegOfdInfo(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetLeftSidePump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetLeftSidePump(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetLeftSidePumpsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetLeftSidePumpsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetLegalLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetLegalLanguage(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetLegalLanguageCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetLegalLanguageCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetLocalProcessingAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetLocalProcessingAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetMaxOrderMoneySumm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetMaxOrderMoneySumm(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetMaxOrderVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetMaxOrderVolume(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetMinOrderMoneySumm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetMinOrderMoneySumm(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetMinOrderVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetMinOrderVolume(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetModuleId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetNum(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetPathToCustomUI", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetPathToCustomUI(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetPathToSoundFiles", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetPathToSoundFiles(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetPayCardAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetPayCardAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetPinPadId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetPinPadId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetPswdAttemptCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetPswdAttemptCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetRightSidePump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetRightSidePump(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetRightSidePumpsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalGetRightSidePumpsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetScannerBarcodeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetScannerBarcodeId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetScannerMifareId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetScannerMifareId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetScannerPayCardId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetScannerPayCardId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetScannerSolroZoCardsId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetScannerSolroZoCardsId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetServicePassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetServicePassword(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetSolroZoCardsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetSolroZoCardsAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetStartPumpIdleTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetStartPumpIdleTimeout(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetTemplatePhoneNumberForSmsCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetTemplatePhoneNumberForSmsCheque(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetTerminalChequeInn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetTerminalChequeInn(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetTerminalChequeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetTerminalChequeName(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetTerminalName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetTerminalName(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetUserIdleTimeoutGetMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetUserIdleTimeoutGetMoney(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetUserIdleTimeoutNewTask", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetUserIdleTimeoutNewTask(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalGetVoucherAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalGetVoucherAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormCanRemove(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormIsAdded(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormIsChanged(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormIsDeleted(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetClass", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetClass(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetDescription", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetDescription(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetElementId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetElementId(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetElementsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormGetElementsCount(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetElementsErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormGetElementsErrorsCount(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetElementsErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetElementsErrorsItem(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetIsShowOnMainScreen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetIsShowOnMainScreen(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetName(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetSortingPriority", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetSortingPriority(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportFormGetTitle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormGetTitle(Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayCanRemove(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetErrorsItem(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayIsAdded(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayIsChanged(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayIsDeleted(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetCanStartCheck(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetCurrentCheckState(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetIsCheckRunning(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetAllowedBaudRatesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayGetAllowedBaudRatesCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetAllowedBaudRatesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayGetAllowedBaudRatesItem(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayGetAppropriateModuleIdsCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetAppropriateModuleIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayGetAppropriateModuleIdsItem(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayGetAppropriateProtocolsCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetAppropriateProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetAppropriateProtocolsItem(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetCheckIsStringDisplayed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetCheckIsStringDisplayed(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetComPortBaudRate(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetComPortNumber(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetModuleId(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetNum(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetProtocol(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetTestString", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetTestString(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayGetUserComment(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeCanRemove(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetErrorsItem(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeIsAdded(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeIsChanged(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeIsDeleted(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateFuelTankControlPolicyKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetAppropriateFuelTankControlPolicyKindsCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateFuelTankControlPolicyKindsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetAppropriateFuelTankControlPolicyKindsItem(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateMarkedGoodsPricePolicyKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetAppropriateMarkedGoodsPricePolicyKindsCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateMarkedGoodsPricePolicyKindsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetAppropriateMarkedGoodsPricePolicyKindsItem(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateOrderSumModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetAppropriateOrderSumModesCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateOrderSumModesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetAppropriateOrderSumModesItem(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateRobotAutoStartDefaultPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetAppropriateRobotAutoStartDefaultPayModesCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAppropriateRobotAutoStartDefaultPayModesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetAppropriateRobotAutoStartDefaultPayModesItem(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAutoShiftChangeTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetAutoShiftChangeTime(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetAutoXmlFolder", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetAutoXmlFolder(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetFreeReturnChequeScreenHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetFreeReturnChequeScreenHint(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetFuelTankControlPolicy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetFuelTankControlPolicy(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsAdvancedAutoXml", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsAdvancedAutoXml(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsAutoShiftChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsAutoShiftChange(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsAutoXml", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsAutoXml(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsBctAutoCloseShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsBctAutoCloseShift(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsForceCloseBasketsWhenShiftClose", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsForceCloseBasketsWhenShiftClose(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsFrAutoCloseShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsFrAutoCloseShift(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsGoodsAmountFractional", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsGoodsAmountFractional(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsIgnoreGoodsZeroRest", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsIgnoreGoodsZeroRest(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsProhibitChequeBeforePumpFueling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsProhibitChequeBeforePumpFueling(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsSendRealPricesToPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsSendRealPricesToPumps(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetIsShiftTimeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetIsShiftTimeLimit(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetLocalProcessingUpdateFolder", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetLocalProcessingUpdateFolder(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetMarkedGoodsPricePolicy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetMarkedGoodsPricePolicy(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetMaxBasketsOnPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetMaxBasketsOnPump(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetOrderSumMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetOrderSumMode(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetOrderSumModeTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetOrderSumModeTerminal(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetPrefixForMifareScannersSerialNumbers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetPrefixForMifareScannersSerialNumbers(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetProhibitSaleFuelWhileIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetProhibitSaleFuelWhileIncome(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetPumpTestChequeTemplateCanEdit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetPumpTestChequeTemplateCanEdit(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetPumpTestChequeTemplatePreview", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetPumpTestChequeTemplatePreview(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetPumpTestChequeTemplateString", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetPumpTestChequeTemplateString(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetPumpTestChequeTemplateStringCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetPumpTestChequeTemplateStringCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetRescanCardTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetRescanCardTimeout(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetReturnChequeScreenHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetReturnChequeScreenHint(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetReturnFindChequeScreenHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetReturnFindChequeScreenHint(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetRobotAutoStartDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetRobotAutoStartDefaultPayMode(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetRobotAutoStartFinalSumFromTRK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetRobotAutoStartFinalSumFromTRK(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetRobotAutoStartUnoperatedBaskets", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetRobotAutoStartUnoperatedBaskets(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetRoundUpDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetRoundUpDelta(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetRoundUpDeltaTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetRoundUpDeltaTerminal(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, double* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetTemplatePreviewWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetTemplatePreviewWidth(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetTemplateTokenCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeGetTemplateTokenCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetTemplateTokenName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* TradeGetTemplateTokenName(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetTemplateTokenText", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* TradeGetTemplateTokenText(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeGetUseTankBookValueOnShiftBegin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeGetUseTankBookValueOnShiftBegin(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetComPortBaudRate(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetComPortDataBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetComPortDataBits(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetComPortIsOnFailReopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetComPortIsOnFailReopen(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetComPortNumber(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetComPortParity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetComPortParity(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetComPortStopBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetComPortStopBits(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetDeviceAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetDeviceAddress(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetIsAutoDecreaseBrightness", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetIsAutoDecreaseBrightness(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "Ts002TsTerminalParamsGetIsExtendedComPortParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Ts002TsTerminalParamsGetIsExtendedComPortParams(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserCanRemove(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserIsAdded(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserIsChanged(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserIsDeleted(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetCanStartCheck(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetCurrentCheckState(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetIsCheckRunning(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAppropriateAccessRolesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAppropriateAccessRolesCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAppropriateAccessRolesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAppropriateAccessRolesItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAppropriateDefaultPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAppropriateDefaultPayModesCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAppropriateDefaultPayModesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAppropriateDefaultPayModesItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAppropriateScannersForCheckCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAppropriateScannersForCheckCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAppropriateScannersForCheckItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAppropriateScannersForCheckItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetCanEditPermissions", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetCanEditPermissions(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetCheckIsReadyToScan", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetCheckIsReadyToScan(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetDefaultPayMode(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetDisplayPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetDisplayPassword(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetFullUserName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetFullUserName(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetId(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetIsAutoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetIsAutoCheque(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetIsDefaultOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetIsDefaultOrderBySum(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetIsLocked(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetLoginCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetLoginCardNumber(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint Index, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetLoginCardNumberCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetLoginCardNumberCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetNameForCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetNameForCheque(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetPermittedWorkPlacesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetPermittedWorkPlacesCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetPermittedWorkPlacesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetPermittedWorkPlacesItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetSoundTriggerCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetSoundTriggerCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetStartingScreen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetStartingScreen(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetUserInn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetUserInn(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetUserLoginName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetUserLoginName(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetWorkPlaceAccessRole", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetWorkPlaceAccessRole(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint WorkPlace, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetWorkPlaceAccessRoleCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetWorkPlaceAccessRoleCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint Id, uint WorkPlace);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerCanRemove(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserSoundTriggerGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerGetErrorsItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerIsAdded(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerIsChanged(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerIsDeleted(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetAppropriateSoundFileNamesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserSoundTriggerGetAppropriateSoundFileNamesCount(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetAppropriateSoundFileNamesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* UserSoundTriggerGetAppropriateSoundFileNamesItem(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserSoundTriggerGetId(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetIsEnabled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerGetIsEnabled(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetSoundFileName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerGetSoundFileName(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserSoundTriggerGetTrigger", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserSoundTriggerGetTrigger(Selsavio.Cfg.Configurator.Validated.IUserConfigurator* Configurator, uint UserId, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorCipherLabParamsGetBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorCipherLabParamsGetBaudRate(IBarcodeCollectorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorCipherLabParamsGetComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorCipherLabParamsGetComPort(IBarcodeCollectorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorCipherLabParamsGetConnectionType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorCipherLabParamsGetConnectionType(IBarcodeCollectorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorAtolParamsGetUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorAtolParamsGetUrl(IBarcodeCollectorConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorCheckDeviceState(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorEnumDevices", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorEnumDevices(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetAtolBarcodeCollectorUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetAtolBarcodeCollectorUrl(IBarcodeCollectorConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorBaudRate(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorComPort(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorConnectionType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorConnectionType(IBarcodeCollectorConfigurator* Configurator, uint Id, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetCleverenceBarcodeCollectorDeviceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetCleverenceBarcodeCollectorDeviceId(IBarcodeCollectorConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetCleverenceBarcodeCollectorUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetCleverenceBarcodeCollectorUrl(IBarcodeCollectorConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetDriverProtocol(IBarcodeCollectorConfigurator* Configurator, uint Id, int Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetModuleId(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorSetNum(IBarcodeCollectorConfigurator* Configurator, uint Id, int Num);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorStopCheckingDeviceState(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorAddItem(IBarcodeCollectorConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorCanAccess(IBarcodeCollectorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorConfiguratorGetAllErrorsCount(IBarcodeCollectorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorGetAllErrorsItem(IBarcodeCollectorConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorConfiguratorGetErrorsCount(IBarcodeCollectorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorGetErrorsItem(IBarcodeCollectorConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorConfiguratorGetItemId(IBarcodeCollectorConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorConfiguratorGetItemsCount(IBarcodeCollectorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BarcodeCollectorConfiguratorHasError(IBarcodeCollectorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorConfiguratorRemoveItem(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorCleverenceParamsGetDeviceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorCleverenceParamsGetDeviceId(IBarcodeCollectorConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorCleverenceParamsGetUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorCleverenceParamsGetUrl(IBarcodeCollectorConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAllowedBaudRatesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetAllowedBaudRatesCount(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAllowedBaudRatesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetAllowedBaudRatesItem(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAppropriateCleverenceDevicesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetAppropriateCleverenceDevicesCount(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAppropriateCleverenceDevicesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* BarcodeCollectorGetAppropriateCleverenceDevicesItem(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetAppropriateModuleIdsCount(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAppropriateModuleIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetAppropriateModuleIdsItem(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetAppropriateProtocolsCount(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetAppropriateProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetAppropriateProtocolsItem(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetCanCheckConnection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetCanCheckConnection(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetCanEnumDevices", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetCanEnumDevices(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetDriverProtocol(IBarcodeCollectorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BarcodeCollectorGetErrorsCount(IBarcodeCollectorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetErrorsItem(IBarcodeCollectorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetModuleId(IBarcodeCollectorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetNum(IBarcodeCollectorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetCanStartCheck(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetCurrentCheckState(IBarcodeCollectorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorGetIsCheckRunning(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorCanRemove(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorIsAdded(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorIsChanged(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BarcodeCollectorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BarcodeCollectorIsDeleted(IBarcodeCollectorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "CashCodeBillAcceptorParamsGetBillCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CashCodeBillAcceptorParamsGetBillCount(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "CashCodeBillParamsGetBillState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CashCodeBillParamsGetBillState(IBillAcceptorConfigurator* Configurator, uint Id, int Num, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "CashCodeBillParamsGetPar", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CashCodeBillParamsGetPar(IBillAcceptorConfigurator* Configurator, uint Id, int Num, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "JcmId003BillAcceptorParamsGetBillCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint JcmId003BillAcceptorParamsGetBillCount(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorCheckDeviceState(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetCashCodeBillPar", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetCashCodeBillPar(IBillAcceptorConfigurator* Configurator, uint Id, int BillNum, uint Par);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetCashCodeBillState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetCashCodeBillState(IBillAcceptorConfigurator* Configurator, uint Id, int BillNum, int BillState);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetComPortBaudRate(IBillAcceptorConfigurator* Configurator, uint Id, uint ComPortBaudRate);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetComPortNumber(IBillAcceptorConfigurator* Configurator, uint Id, uint ComPortNumber);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetDriverProtocol(IBillAcceptorConfigurator* Configurator, uint Id, int DriverProtocol);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetJcmId003BillNominal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetJcmId003BillNominal(IBillAcceptorConfigurator* Configurator, uint Id, int BillNum, uint Nominal);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetJcmId003BillSecurityMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetJcmId003BillSecurityMode(IBillAcceptorConfigurator* Configurator, uint Id, int BillNum, int SecurityMode);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetJcmId003EscrowCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetJcmId003EscrowCode(IBillAcceptorConfigurator* Configurator, uint Id, int BillNum, uint EscrowCode);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetModuleId(IBillAcceptorConfigurator* Configurator, uint Id, uint ModuleId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorSetNum(IBillAcceptorConfigurator* Configurator, uint Id, int Num);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorStopCheckingDeviceState(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorAddItem(IBillAcceptorConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorCanAccess(IBillAcceptorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorConfiguratorGetAllErrorsCount(IBillAcceptorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorGetAllErrorsItem(IBillAcceptorConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorConfiguratorGetErrorsCount(IBillAcceptorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorGetErrorsItem(IBillAcceptorConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorConfiguratorGetItemId(IBillAcceptorConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorConfiguratorGetItemsCount(IBillAcceptorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BillAcceptorConfiguratorHasError(IBillAcceptorConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorConfiguratorRemoveItem(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "JcmId003BillParamsGetEscrowCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int JcmId003BillParamsGetEscrowCode(IBillAcceptorConfigurator* Configurator, uint Id, int Num, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "JcmId003BillParamsGetNominal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int JcmId003BillParamsGetNominal(IBillAcceptorConfigurator* Configurator, uint Id, int Num, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "JcmId003BillParamsGetSecurityMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int JcmId003BillParamsGetSecurityMode(IBillAcceptorConfigurator* Configurator, uint Id, int Num, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetAllowedBaudRatesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorGetAllowedBaudRatesCount(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetAllowedBaudRatesItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorGetAllowedBaudRatesItem(IBillAcceptorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorGetAppropriateModuleIdsCount(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetAppropriateModuleIdsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorGetAppropriateModuleIdsItem(IBillAcceptorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorGetAppropriateProtocolsCount(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetAppropriateProtocolsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetAppropriateProtocolsItem(IBillAcceptorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetComPortBaudRate(IBillAcceptorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetComPortNumber(IBillAcceptorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetCurrentCheckJobId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetCurrentCheckJobId(IBillAcceptorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetDriverProtocol(IBillAcceptorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BillAcceptorGetErrorsCount(IBillAcceptorConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetErrorsItem(IBillAcceptorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetIsDeviceOnline", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetIsDeviceOnline(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetModuleId(IBillAcceptorConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetNum(IBillAcceptorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetCanStartCheck(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetCurrentCheckState(IBillAcceptorConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorGetIsCheckRunning(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorCanRemove(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorIsAdded(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorIsChanged(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "BillAcceptorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BillAcceptorIsDeleted(IBillAcceptorConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorSetComputerNetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorSetComputerNetName(IComputerConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Name);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorSetIsConfigured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorSetIsConfigured(IComputerConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsConfigured);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorSetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorSetUserComment(IComputerConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Comment);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorAddItem(IComputerConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorCanAccess(IComputerConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ComputerConfiguratorGetAllErrorsCount(IComputerConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorGetAllErrorsItem(IComputerConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ComputerConfiguratorGetErrorsCount(IComputerConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorGetErrorsItem(IComputerConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ComputerConfiguratorGetItemId(IComputerConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ComputerConfiguratorGetItemsCount(IComputerConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ComputerConfiguratorHasError(IComputerConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerConfiguratorRemoveItem(IComputerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetCanRemove(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetComputerHostIp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetComputerHostIp(IComputerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetComputerHostName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetComputerHostName(IComputerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetComputerNetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetComputerNetName(IComputerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetConnected", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetConnected(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ComputerGetErrorsCount(IComputerConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetErrorsItem(IComputerConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetIsConfigured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetIsConfigured(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerGetUserComment(IComputerConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerCanRemove(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerIsAdded(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerIsChanged(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ComputerIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ComputerIsDeleted(IComputerConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorAddItem(IDepartmentConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorCanAccess(IDepartmentConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentConfiguratorGetAllErrorsCount(IDepartmentConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorGetAllErrorsItem(IDepartmentConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentConfiguratorGetErrorsCount(IDepartmentConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorGetErrorsItem(IDepartmentConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentConfiguratorGetItemId(IDepartmentConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentConfiguratorGetItemsCount(IDepartmentConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DepartmentConfiguratorHasError(IDepartmentConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorRemoveItem(IDepartmentConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorSetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorSetName(IDepartmentConfigurator* Configurator, uint DepartmentId, [MarshalAs(UnmanagedType.LPWStr)] string Name);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorSetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentConfiguratorSetNumber(IDepartmentConfigurator* Configurator, uint DepartmentId, uint Number);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentCanRemove(IDepartmentConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentGetErrorsCount(IDepartmentConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentGetErrorsItem(IDepartmentConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentIsAdded(IDepartmentConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentIsChanged(IDepartmentConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentIsDeleted(IDepartmentConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentGetName(IDepartmentConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentGetNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DepartmentGetNumber(IDepartmentConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorAddItem(IDiscountConfigurator* Configurator, uint* NewId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorCanAccess(IDiscountConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DiscountConfiguratorGetAllErrorsCount(IDiscountConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorGetAllErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorGetAllErrorsItem(IDiscountConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DiscountConfiguratorGetErrorsCount(IDiscountConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorGetErrorsItem(IDiscountConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DiscountConfiguratorGetItemId(IDiscountConfigurator* Configurator, uint Index, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DiscountConfiguratorGetItemsCount(IDiscountConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DiscountConfiguratorHasError(IDiscountConfigurator* Configurator);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorRemoveItem(IDiscountConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorAddFixedDiscountThreshold", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorAddFixedDiscountThreshold(IDiscountConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorRemoveFixedDiscountThreshold", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorRemoveFixedDiscountThreshold(IDiscountConfigurator* Configurator, uint Id, uint IdMisc);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorRemoveFixedDiscountThreshold2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorRemoveFixedDiscountThreshold2(IDiscountConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetName(IDiscountConfigurator* Configurator, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Name);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetType(IDiscountConfigurator* Configurator, uint Id, int Type);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountCanRemove(IDiscountConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DiscountGetErrorsCount(IDiscountConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountGetErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountGetErrorsItem(IDiscountConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountIsAdded(IDiscountConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountIsChanged(IDiscountConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountIsDeleted(IDiscountConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountGetDiscountName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountGetDiscountName(IDiscountConfigurator* Configurator, uint Id, char** Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountGetDiscountType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountGetDiscountType(IDiscountConfigurator* Configurator, uint Id, int* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetCanRemoveThreshold", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetCanRemoveThreshold(IDiscountConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FixedDiscountParamsGetDiscountCount(IDiscountConfigurator* Configurator, uint Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetThresholdId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetThresholdId(IDiscountConfigurator* Configurator, uint Id, uint Index, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindGetColor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindGetColor(IFuelKindConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelKindConfiguratorSetColor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelKindConfiguratorSetColor(IFuelKindConfigurator* Configurator, uint Id, uint Color);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FuelPumpGetNozzleNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelPumpGetNozzleNum(IFuelPumpConfigurator* Configurator, uint PumpId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetSoundTriggerId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetSoundTriggerId(IUserConfigurator* Configurator, uint UserId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAccessRoleGeneralErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UserGetAccessRoleGeneralErrorsCount(IUserConfigurator* Configurator, uint UserId, uint WorkPlaceId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UserGetAccessRoleGeneralErrorsItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UserGetAccessRoleGeneralErrorsItem(IUserConfigurator* Configurator, uint UserId, uint WorkPlaceId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "VersionGetCurrentVersionIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint VersionGetCurrentVersionIndex(IVersionsConfigurator* Configurator, uint VersionId);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "ReportCfgDataGetElementId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportCfgDataGetElementId(IReportConfigurator* Configurator, uint ReportId, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EpsonParamsGetHeightDisp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EpsonParamsGetHeightDisp(ITradeDisplayConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EpsonParamsGetWidthDisp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EpsonParamsGetWidthDisp(ITradeDisplayConfigurator* Configurator, uint Id, uint* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "EpsonParamsGetIsUseAtolPage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EpsonParamsGetIsUseAtolPage(ITradeDisplayConfigurator* Configurator, uint Id, bool* Value);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IdFuelNozzleReset", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdFuelNozzleReset(Selsavio.GkTypes.CIdFuelNozzle* Id);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IdFuelNozzleSetIdType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdFuelNozzleSetIdType(Selsavio.GkTypes.CIdFuelNozzle* Id, int Type);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IdFuelNozzleSetNullNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdFuelNozzleSetNullNum(Selsavio.GkTypes.CIdFuelNozzle* Id, [MarshalAs(UnmanagedType.U1)] bool IsNull);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IdFuelNozzleSetStayInFuelling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdFuelNozzleSetStayInFuelling(Selsavio.GkTypes.CIdFuelNozzle* Id, [MarshalAs(UnmanagedType.U1)] bool StayInFuelling);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "IdFuelNozzleSetNozzleNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdFuelNozzleSetNozzleNumber(Selsavio.GkTypes.CIdFuelNozzle* Id, uint NozzleNumber);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "zcf", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void zcf(Selsavio.GkTypes.CVolumeLitre* Target);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "zcf", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void zcf(Selsavio.GkTypes.CVolumeLitre* Target, double Value, int Unit);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "CashCodeBillAcceptorParamsGetBillNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CashCodeBillAcceptorParamsGetBillNum(IBillAcceptorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "JcmId003BillAcceptorParamsGetBillNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int JcmId003BillAcceptorParamsGetBillNum(IBillAcceptorConfigurator* Configurator, uint Id, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountThreshold", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetDiscountThreshold(IDiscountConfigurator* Configurator, uint Id, uint MiscId, double* Value, bool* HasValue, int* Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountThresholdAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetDiscountThresholdAt(IDiscountConfigurator* Configurator, uint Id, uint Index, double* Value, bool* HasValue, int* Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetDiscountPercent(IDiscountConfigurator* Configurator, uint Id, uint MiscId, double* Value, bool* HasValue, int* Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountPercentAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetDiscountPercentAt(IDiscountConfigurator* Configurator, uint Id, uint Index, double* Value, bool* HasValue, int* Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountAbsolute", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetDiscountAbsolute(IDiscountConfigurator* Configurator, uint Id, uint MiscId, double* Value, bool* HasValue, int* Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "FixedDiscountParamsGetDiscountAbsoluteAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FixedDiscountParamsGetDiscountAbsoluteAt(IDiscountConfigurator* Configurator, uint Id, uint Index, double* Value, bool* HasValue, int* Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetFixedDiscountThreshold", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetFixedDiscountThreshold(IDiscountConfigurator* Configurator, uint Id, uint MiscId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetFixedDiscountThresholdAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetFixedDiscountThresholdAt(IDiscountConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int Measure, uint* NewIndex);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetFixedDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetFixedDiscountPercent(IDiscountConfigurator* Configurator, uint Id, uint MiscId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetFixedDiscountPercentAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetFixedDiscountPercentAt(IDiscountConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetFixedDiscountAbsolute", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetFixedDiscountAbsolute(IDiscountConfigurator* Configurator, uint Id, uint MiscId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DiscountConfiguratorSetFixedDiscountAbsoluteAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DiscountConfiguratorSetFixedDiscountAbsoluteAt(IDiscountConfigurator* Configurator, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int Measure);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetSectionErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentConfiguratorGetSectionErrorsCount(IDepartmentConfigurator* Configurator, int* Res);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "DepartmentConfiguratorGetSectionError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DepartmentConfiguratorGetSectionError(IDepartmentConfigurator* Configurator, uint Index);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "mth", CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    internal static extern std.tu* AssignConfigString(std.tu* a, std.tu* _Right, uint _Roff, uint _Count);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "mth", CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    internal static extern std.tu* AssignConfigString(std.tu* a, char* _Ptr, uint _Count);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "mth", CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    internal static extern std.NativeStringHandle* AssignConfigString(std.NativeStringHandle* a, std.NativeStringHandle* _Right, uint _Roff, uint _Count);
    [DllImport("LibCliConfigurator.dll", EntryPoint = "UninitializedCopy", CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* UninitializedCopy(Selsavio.CStr* _First, Selsavio.CStr* _Last, Selsavio.CStr* _Dest, std.NativeHandleR* _Al, void* _Unused, std._Nonscalar_ptr_iterator_tag _Tag);
}
