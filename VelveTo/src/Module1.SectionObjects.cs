// Native functions of the section configurators (the validated configurator of the GasKit core
// service, LibCliConfigurator.dll). They are declared here; the core service is not rebuilt.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorCloneRole", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorCloneRole(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, uint* NewRoleId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetIsPredetermined", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AccessRoleConfiguratorGetIsPredetermined(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* AccessRoleConfiguratorGetName(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetPermission", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AccessRoleConfiguratorGetPermission(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, int Permission);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetPermissionCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetPermissionCount(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetReportFormPermissionForm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetReportFormPermissionForm(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetReportFormPermissionValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorGetReportFormPermissionValue(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, uint FormId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorGetReportFormPermissionsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessRoleConfiguratorGetReportFormPermissionsCount(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AccessRoleConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorSetName(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Name);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorSetPermission", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorSetPermission(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, int Permission, [MarshalAs(UnmanagedType.U1)] bool IsPermitted);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorSetPermissionByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorSetPermissionByIndex(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool IsPermitted);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "AccessRoleConfiguratorSetReportFormPermission", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessRoleConfiguratorSetReportFormPermission(Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* Object, uint Id, uint FormId, int Perm);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorAddItem(global::IBankCardTerminalConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorAzryBankCardTerminalParamsGetPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorAzryBankCardTerminalParamsGetPort(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorAzryBankCardTerminalParamsGetTerminalNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorAzryBankCardTerminalParamsGetTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorCBTBankCardTerminalParamsGetDeviceID", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorCBTBankCardTerminalParamsGetDeviceID(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorCBTBankCardTerminalParamsGetURL", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorCBTBankCardTerminalParamsGetURL(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorCanAccess(global::IBankCardTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorCanRemove(global::IBankCardTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorCheckDeviceState(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDemoBankCardTerminalParamsGetAppropriateSimulationKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorDemoBankCardTerminalParamsGetAppropriateSimulationKindsAt(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDemoBankCardTerminalParamsGetAppropriateSimulationKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorDemoBankCardTerminalParamsGetAppropriateSimulationKindsCount(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDemoBankCardTerminalParamsGetSimulationKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorDemoBankCardTerminalParamsGetSimulationKind(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetFuelKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetFuelKindsCount(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetGasKitFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetGasKitFuelKindId(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetPathToDll", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetPathToDll(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetPrintAuthTransReports", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetPrintAuthTransReports(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetProcessingFuelId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorDushanbeCityBankCardTerminalParamsGetProcessingFuelId(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankAcquireID", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankAcquireID(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankMerchantID", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankMerchantID(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankTerminalID", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetBankTerminalID(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetFuelBusinessSberbankServiceSsl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetFuelBusinessSberbankServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetFuelBusinessSberbankServiceUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetFuelBusinessSberbankServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetHostId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetHostId(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetPassCardHashForStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetPassCardHashForStorno(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetPathToPilotLibrary", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetPathToPilotLibrary(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetReserveServiceSsl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetReserveServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetReserveServiceUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetReserveServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetUseSetGUIHandlers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorFuelBusinessSberbankBankCardTerminalParamsGetUseSetGUIHandlers(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetAllErrorsAt(global::IBankCardTerminalConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetAllErrorsCount(global::IBankCardTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetAppropriateModuleIdsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetAppropriateModuleIdsAt(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetAppropriateModuleIdsCount(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetAppropriateProtocolsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetAppropriateProtocolsAt(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetAppropriateProtocolsCount(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorGetCanStartCheck(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetCurrentCheckState(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetErrorsAt(global::IBankCardTerminalConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetErrorsCount(global::IBankCardTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorGetIsCheckRunning(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetItemErrorsAt(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetItemErrorsCount(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetItemId(global::IBankCardTerminalConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetItemsCount(global::IBankCardTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetModuleId(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetNum(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetPetrolPlusFuelKindPurseBindingKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorGetPetrolPlusFuelKindPurseBindingKey(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorGetProtocol(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorGetUserComment(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorHalykBankCardTerminalParamsGetUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorHalykBankCardTerminalParamsGetUrl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorHasError(global::IBankCardTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorInpasBankCardTerminalParamsGetTerminalNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorInpasBankCardTerminalParamsGetTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorIsAdded(global::IBankCardTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorIsChanged(global::IBankCardTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorIsDeleted(global::IBankCardTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorKaspiPayBankCardTerminalParamsGetUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorKaspiPayBankCardTerminalParamsGetUrl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexOperationTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexOperationTimeout(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexSecretKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexSecretKey(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexServiceSsl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexServiceUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexTerminalNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorNorrodexMerchantApiBankCardTerminalParamsGetNorrodexTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPBFBankCardTerminalParamsGetTerminalNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorPBFBankCardTerminalParamsGetTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPetrolPlusBankCardTerminalFuelKindToPurseBindingGetIsGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorPetrolPlusBankCardTerminalFuelKindToPurseBindingGetIsGoods(global::IBankCardTerminalConfigurator* Object, uint Id, uint FuelKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPetrolPlusBankCardTerminalFuelKindToPurseBindingGetPurseNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorPetrolPlusBankCardTerminalFuelKindToPurseBindingGetPurseNum(global::IBankCardTerminalConfigurator* Object, uint Id, uint FuelKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetComPortBaudRate(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetComPortNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetFuelKindPurseBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetFuelKindPurseBindingsCount(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetIsUnconditionalReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorPetrolPlusBankCardTerminalParamsGetIsUnconditionalReturn(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorRemoveItem(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSberBankCardTerminalParamsGetPassCardHashForStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorSberBankCardTerminalParamsGetPassCardHashForStorno(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSberBankCardTerminalParamsGetPathToLibrary", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorSberBankCardTerminalParamsGetPathToLibrary(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSberBankCardTerminalParamsGetUseSetGUIHandlers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool BankCardTerminalConfiguratorSberBankCardTerminalParamsGetUseSetGUIHandlers(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetArcus2BankCardTerminalReserved", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetArcus2BankCardTerminalReserved(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetAzryBankCardTerminalPort", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetAzryBankCardTerminalPort(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetAzryBankCardTerminalTerminalNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetAzryBankCardTerminalTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetCBTBankCardTerminalDeviceID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetCBTBankCardTerminalDeviceID(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetCBTBankCardTerminalURL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetCBTBankCardTerminalURL(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetDemoBankCardTerminalSimulationKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetDemoBankCardTerminalSimulationKind(global::IBankCardTerminalConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalFuelBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalFuelBinding(global::IBankCardTerminalConfigurator* Object, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool HasFuel, int Fuel);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalPathToDll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalPathToDll(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalPrintAuthTransReports", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalPrintAuthTransReports(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankAcquireID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankAcquireID(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankMerchantID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankMerchantID(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankTerminalID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalBankTerminalID(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceSsl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalHostId", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalHostId(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalPassCardHashForStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalPassCardHashForStorno(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalPathToPilotLibrary", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalPathToPilotLibrary(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalReserveServiceSsl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalReserveServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalReserveServiceUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalReserveServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalUseSetGUIHandlers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetFuelBusinessSberbankBankCardTerminalUseSetGUIHandlers(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetHalykBankCardTerminalUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetHalykBankCardTerminalUrl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetInpasBankCardTerminalTerminalNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetInpasBankCardTerminalTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetKaspiPayBankCardTerminalUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetKaspiPayBankCardTerminalUrl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetModuleId(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexOperationTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexOperationTimeout(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexSecretKey", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexSecretKey(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexServiceSsl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexServiceUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexTerminalNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetNorrodexMerchantApiBankCardTerminalNorrodexTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetNum(global::IBankCardTerminalConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetPBFBankCardTerminalTerminalNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetPBFBankCardTerminalTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalComPortBaudRate(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalComPortNumber(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalFuelKindPurseBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalFuelKindPurseBinding(global::IBankCardTerminalConfigurator* Object, uint Id, uint FuelKindId, [MarshalAs(UnmanagedType.U1)] bool HasPurseNum, uint PurseNum);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalIsUnconditionalReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetPetrolPlusBankCardTerminalIsUnconditionalReturn(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetProtocol(global::IBankCardTerminalConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetSberbankBankCardTerminalPassCardHashForStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetSberbankBankCardTerminalPassCardHashForStorno(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetSberbankBankCardTerminalPathToLibrary", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetSberbankBankCardTerminalPathToLibrary(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetSberbankBankCardTerminalUseSetGUIHandlers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetSberbankBankCardTerminalUseSetGUIHandlers(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalReferenceLiveMinutes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalReferenceLiveMinutes(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalServiceSsl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalServiceUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalTerminalKey", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalTerminalKey(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalTokenPassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTinkoffSBPBankCardTerminalTokenPassword(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTrposBankCardTerminalConfigFileName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTrposBankCardTerminalConfigFileName(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetTrposBankCardTerminalEcrNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetTrposBankCardTerminalEcrNumber(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetUnitellerBankCardTerminalTerminalNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetUnitellerBankCardTerminalTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetUnitellerBankCardTerminalUnitellerIp", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetUnitellerBankCardTerminalUnitellerIp(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetUnitellerBankCardTerminalUnitellerPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetUnitellerBankCardTerminalUnitellerPort(global::IBankCardTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorSetUserComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorSetUserComment(global::IBankCardTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardTerminalConfiguratorStopCheckingDeviceState(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetReferenceLiveMinutes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetReferenceLiveMinutes(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetServiceSsl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetServiceSsl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetServiceUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetServiceUrl(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetTerminalKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetTerminalKey(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetTokenPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorTinkoffSBPBankCardTerminalParamsGetTokenPassword(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTrposBankCardTerminalParamsGetConfigFileName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorTrposBankCardTerminalParamsGetConfigFileName(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorTrposBankCardTerminalParamsGetEcrNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorTrposBankCardTerminalParamsGetEcrNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorUnitellerBankCardTerminalParamsGetTerminalNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorUnitellerBankCardTerminalParamsGetTerminalNumber(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorUnitellerBankCardTerminalParamsGetUnitellerIp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* BankCardTerminalConfiguratorUnitellerBankCardTerminalParamsGetUnitellerIp(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "BankCardTerminalConfiguratorUnitellerBankCardTerminalParamsGetUnitellerPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardTerminalConfiguratorUnitellerBankCardTerminalParamsGetUnitellerPort(global::IBankCardTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorAddItem(global::IFiscalRegConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorAtolDto10ParamsGetExtDrvPath", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorAtolDto10ParamsGetExtDrvPath(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorAtolDto9ParamsGetIsZBuffer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorAtolDto9ParamsGetIsZBuffer(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorAtolDto9ParamsGetNoCut", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorAtolDto9ParamsGetNoCut(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorAzryParamsGetPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorAzryParamsGetPort(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorAzryParamsGetTerminalNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorAzryParamsGetTerminalNumber(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorCanAccess(global::IFiscalRegConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorCanRemove(global::IFiscalRegConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorCheckDeviceState(global::IFiscalRegConfigurator* Object, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetAppropriateOfdFfdVersionsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorDemoParamsGetAppropriateOfdFfdVersionsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetAppropriateOfdFfdVersionsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorDemoParamsGetAppropriateOfdFfdVersionsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetFailSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double FiscalRegConfiguratorDemoParamsGetFailSum(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetIsClearMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorDemoParamsGetIsClearMoney(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetIsForcedMarkedCodeFail", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorDemoParamsGetIsForcedMarkedCodeFail(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetIsNonFiscalPrinter", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorDemoParamsGetIsNonFiscalPrinter(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDemoParamsGetOfdFfdVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorDemoParamsGetOfdFfdVersion(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDeviceEnumPrinters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorDeviceEnumPrinters(global::IFiscalRegConfigurator* Object, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorDeviceGisMtInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorDeviceGisMtInfo(global::IFiscalRegConfigurator* Object, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFarozParamsGetDeviceID", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFarozParamsGetDeviceID(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFarozParamsGetURL", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFarozParamsGetURL(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelix80FParamsGetAccessPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFelix80FParamsGetAccessPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelix80FParamsGetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFelix80FParamsGetPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelixParamsGetAccessPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFelixParamsGetAccessPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelixParamsGetIsZBuffer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFelixParamsGetIsZBuffer(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelixParamsGetLeftMargin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFelixParamsGetLeftMargin(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelixParamsGetNoCut", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFelixParamsGetNoCut(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFelixParamsGetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFelixParamsGetPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFindDevice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFindDevice(global::IFiscalRegConfigurator* Object, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalBoxParamsGetURL", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFiscalBoxParamsGetURL(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegDepartmentToTaxSectionBindingGetTaxSection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegDepartmentToTaxSectionBindingGetTaxSection(global::IFiscalRegConfigurator* Object, uint Id, uint Department);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayModeToCashPayTypeBindingGetPayType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegPayModeToCashPayTypeBindingGetPayType(global::IFiscalRegConfigurator* Object, uint Id, uint PayMode);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayModeToNonCashPayTypeBindingGetPayType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegPayModeToNonCashPayTypeBindingGetPayType(global::IFiscalRegConfigurator* Object, uint Id, uint PayMode);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFiscalRegPayTypeCanRemove(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegPayTypeGetErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, int Num, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorFiscalRegPayTypeGetErrorsCount(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeGetIsCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFiscalRegPayTypeGetIsCash(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFiscalRegPayTypeGetName(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegPayTypeGetNum(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFiscalRegPayTypeIsAdded(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFiscalRegPayTypeIsChanged(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegPayTypeIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorFiscalRegPayTypeIsDeleted(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegTaxSectionGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegTaxSectionGetErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, int Num, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegTaxSectionGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorFiscalRegTaxSectionGetErrorsCount(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegTaxSectionGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFiscalRegTaxSectionGetName(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegTaxSectionGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorFiscalRegTaxSectionGetNum(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscalRegTaxSectionGetTaxPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double FiscalRegConfiguratorFiscalRegTaxSectionGetTaxPercent(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorFiscatParamsGetURL", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorFiscatParamsGetURL(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAdvancePayTypeNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAdvancePayTypeNum(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllCashPayTypeBindingErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAllCashPayTypeBindingErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllCashPayTypeBindingErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAllCashPayTypeBindingErrorsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllDepartmentTaxBindingErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAllDepartmentTaxBindingErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllDepartmentTaxBindingErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAllDepartmentTaxBindingErrorsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAllErrorsAt(global::IFiscalRegConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAllErrorsCount(global::IFiscalRegConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllFuelKindTaxBindingErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAllFuelKindTaxBindingErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllFuelKindTaxBindingErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAllFuelKindTaxBindingErrorsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllFuelKindTaxBindingErrors_PrepaidAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAllFuelKindTaxBindingErrors_PrepaidAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllFuelKindTaxBindingErrors_PrepaidCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAllFuelKindTaxBindingErrors_PrepaidCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllNonCashPayTypeBindingErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAllNonCashPayTypeBindingErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAllNonCashPayTypeBindingErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAllNonCashPayTypeBindingErrorsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateCashPayTypesToBindAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAppropriateCashPayTypesToBindAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateCashPayTypesToBindCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAppropriateCashPayTypesToBindCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateModuleIdsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAppropriateModuleIdsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAppropriateModuleIdsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateNonCashPayTypesToBindAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAppropriateNonCashPayTypesToBindAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateNonCashPayTypesToBindCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAppropriateNonCashPayTypesToBindCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateProtocolsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetAppropriateProtocolsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAppropriateProtocolsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateReceiptPrinterNamesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetAppropriateReceiptPrinterNamesAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetAppropriateReceiptPrinterNamesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetAppropriateReceiptPrinterNamesCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCanDeviceDoFind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetCanDeviceDoFind(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCanDeviceEnumPrinters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetCanDeviceEnumPrinters(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetCanStartCheck(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCanStartFind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetCanStartFind(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCashPayTypeBindingPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCashPayTypeBindingPayModeId(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCashPayTypeBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCashPayTypeBindingsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCheckCurrentBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCheckCurrentBaudRate(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCheckCurrentBaudRateValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCheckCurrentBaudRateValue(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCheckCurrentPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCheckCurrentPort(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCheckCurrentPortValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCheckCurrentPortValue(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCheckTotalBaudRates", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCheckTotalBaudRates(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCheckTotalPorts", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetCheckTotalPorts(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetComPortBaudRate(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetComPortNumber(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetCurrentCheckState(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetCurrentFindState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetCurrentFindState(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetDepartmentTaxBindingDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetDepartmentTaxBindingDepartmentId(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetDepartmentTaxBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetDepartmentTaxBindingsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetErrorsAt(global::IFiscalRegConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetErrorsCount(global::IFiscalRegConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFiscalRegOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetFiscalRegOwner(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFiscalTemplateCanEdit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetFiscalTemplateCanEdit(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFiscalTemplatePreview", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetFiscalTemplatePreview(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFiscalTemplateString", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetFiscalTemplateString(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFiscalTemplateStringCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetFiscalTemplateStringCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFuelKindTaxBindingFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetFuelKindTaxBindingFuelKindId(global::IFiscalRegConfigurator* Object, uint Id, uint Index, [MarshalAs(UnmanagedType.U1)] bool IsPrepaid);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFuelKindTaxBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetFuelKindTaxBindingsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetFuelKindTaxSection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetFuelKindTaxSection(global::IFiscalRegConfigurator* Object, uint Id, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool IsPrepaid);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetGisMtOfflineLogin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetGisMtOfflineLogin(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetGisMtOfflinePassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetGisMtOfflinePassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetGisMtOfflineUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetGisMtOfflineUrl(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetGisMtOnlineUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetGisMtOnlineUrl(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetGisMtToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetGisMtToken(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetGisMtTsPiotUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetGisMtTsPiotUrl(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsCheckRunning(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsFindRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsFindRunning(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsFiscalTemplateEditable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsFiscalTemplateEditable(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsGisMtCheckEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsGisMtCheckEnable(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsGisMtOfflineEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsGisMtOfflineEnable(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsLocked(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsUseGisMtOnline", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsUseGisMtOnline(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetIsUseGisMtTsPiot", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetIsUseGisMtTsPiot(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetItemErrorsAt(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetItemErrorsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetItemId(global::IFiscalRegConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetItemsCount(global::IFiscalRegConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetLineWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetLineWidth(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetModuleId(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetNonCashPayTypeBindingPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetNonCashPayTypeBindingPayModeId(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetNonCashPayTypeBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetNonCashPayTypeBindingsCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetNum(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetOnlyElectronChq", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetOnlyElectronChq(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetPayTypeCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetPayTypeCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetPayTypeNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetPayTypeNum(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetPrintBeforeXZ", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetPrintBeforeXZ(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetProtocol(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetRegisteredTaxSystemEnvd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetRegisteredTaxSystemEnvd(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetRegisteredTaxSystemEsn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetRegisteredTaxSystemEsn(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetRegisteredTaxSystemOsn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetRegisteredTaxSystemOsn(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetRegisteredTaxSystemPsn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetRegisteredTaxSystemPsn(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetRegisteredTaxSystemUsnInc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetRegisteredTaxSystemUsnInc(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetRegisteredTaxSystemUsnIncOut", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorGetRegisteredTaxSystemUsnIncOut(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetTaxSectionCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetTaxSectionCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetTaxSectionNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorGetTaxSectionNum(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetTemplatePreviewWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetTemplatePreviewWidth(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetTemplateTokenCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorGetTemplateTokenCount(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetTemplateTokenName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetTemplateTokenName(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorGetTemplateTokenText", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorGetTemplateTokenText(global::IFiscalRegConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorHasError(global::IFiscalRegConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorIsAdded(global::IFiscalRegConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorIsChanged(global::IFiscalRegConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorIsDeleted(global::IFiscalRegConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorPrimParamsGetDoNotPrintZReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorPrimParamsGetDoNotPrintZReport(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorPrimParamsGetDoSetupRetractor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorPrimParamsGetDoSetupRetractor(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorPrimParamsGetIsPrezent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorPrimParamsGetIsPrezent(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorPrimParamsGetIsRetract", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorPrimParamsGetIsRetract(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorPrimParamsGetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorPrimParamsGetPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorReceiptPrinterParamsGetConvertToCp866", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorReceiptPrinterParamsGetConvertToCp866(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorReceiptPrinterParamsGetPosCodePageIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegConfiguratorReceiptPrinterParamsGetPosCodePageIndex(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorReceiptPrinterParamsGetPrinterName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* FiscalRegConfiguratorReceiptPrinterParamsGetPrinterName(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorReceiptPrinterParamsGetUseEjectCommands", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FiscalRegConfiguratorReceiptPrinterParamsGetUseEjectCommands(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorRemoveItem(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorRrElectroParamsGetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorRrElectroParamsGetPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorRrElectroParamsGetPictureEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorRrElectroParamsGetPictureEnd(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorRrElectroParamsGetPictureStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorRrElectroParamsGetPictureStart(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetAdvancePayTypeNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetAdvancePayTypeNum(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int AdvancePayTypeNum);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetAtolDto10ExtDrvPath", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetAtolDto10ExtDrvPath(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string ExtDrvPath);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetAtolDto9IsZBuffer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetAtolDto9IsZBuffer(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsZBuffer);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetAtolDto9NoCut", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetAtolDto9NoCut(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool NoCut);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetAzryPort", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetAzryPort(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string Port);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetAzryTerminalNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetAzryTerminalNumber(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string TerminalNumber);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetCashPayTypeBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetCashPayTypeBinding(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint PayModeId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetComPortBaudRate(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint BaudRate);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetComPortNumber(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint Port);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetDemoFailSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetDemoFailSum(global::IFiscalRegConfigurator* Object, uint FiscalRegId, double FailSum);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetDemoIsClearMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetDemoIsClearMoney(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsClearMoney);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetDemoIsForcedMarkedCodeFail", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetDemoIsForcedMarkedCodeFail(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsForcedMarkedCodeFail);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetDemoIsNonFiscalPrinter", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetDemoIsNonFiscalPrinter(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsNonFiscalPrinter);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetDemoOfdFfdVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetDemoOfdFfdVersion(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int OfdFfdVersion);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetDepartmentTaxSectionBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetDepartmentTaxSectionBinding(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint DepartmentId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFarozDeviceID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFarozDeviceID(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string DeviceID);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFarozURL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFarozURL(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string URL);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelix80FAccessPassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelix80FAccessPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string AccessPassword);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelix80FPassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelix80FPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string Password);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelixAccessPassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelixAccessPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string AccessPassword);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelixIsZBuffer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelixIsZBuffer(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsZBuffer);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelixLeftMargin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelixLeftMargin(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int LeftMargin);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelixNoCut", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelixNoCut(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool NoCut);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFelixPassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFelixPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string Password);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFiscalBoxURL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFiscalBoxURL(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string URL);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFiscalChequeTemplate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFiscalChequeTemplate(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] TemplateLines, uint TemplateLinesCount);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFiscalRegOwner", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFiscalRegOwner(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string FiscalRegOwner);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFiscatURL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFiscatURL(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string URL);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFuelKindTaxSectionBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFuelKindTaxSectionBinding(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint FuelKindId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetFuelKindTaxSectionBinding_Prepaid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetFuelKindTaxSectionBinding_Prepaid(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint FuelKindId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetGisMtOfflineLogin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetGisMtOfflineLogin(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string GisMtOfflineLogin);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetGisMtOfflinePassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetGisMtOfflinePassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string GisMtOfflinePassword);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetGisMtOfflineUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetGisMtOfflineUrl(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string GisMtOfflineUrl);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetGisMtOnlineUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetGisMtOnlineUrl(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string GisMtOnlineUrl);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetGisMtToken", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetGisMtToken(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string GisMtToken);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetGisMtTsPiotUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetGisMtTsPiotUrl(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string GisMtTsPiotUrl);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetIsGisMtCheckEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetIsGisMtCheckEnable(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsGisMtCheckEnable);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetIsGisMtOfflineEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetIsGisMtOfflineEnable(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsGisMtOfflineEnable);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetIsLocked(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool Locked);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetIsUseGisMtOnline", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetIsUseGisMtOnline(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsUseGisMtOnline);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetIsUseGisMtTsPiot", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetIsUseGisMtTsPiot(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsUseGisMtTsPiot);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetLineWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetLineWidth(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int LineWidth);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetModuleId(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint ModuleId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetNonCashPayTypeBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetNonCashPayTypeBinding(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint PayModeId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetNum(global::IFiscalRegConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetOnlyElectronChq", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetOnlyElectronChq(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool fOnlyElectronChq);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPayTypeCashAttribute", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPayTypeCashAttribute(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Num, [MarshalAs(UnmanagedType.U1)] bool IsCash);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPayTypeName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPayTypeName(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Num, [MarshalAs(UnmanagedType.LPWStr)] string Name);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPrimDoNotPrintZReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPrimDoNotPrintZReport(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool DoNotPrintZReport);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPrimDoSetupRetractor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPrimDoSetupRetractor(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool DoSetupRetractor);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPrimIsPrezent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPrimIsPrezent(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsPrezent);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPrimIsRetract", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPrimIsRetract(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsRetract);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPrimPassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPrimPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string Password);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetPrintBeforeXZ", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetPrintBeforeXZ(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool PrintBeforeXZ);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetProtocol(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Protocol);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetReceiptPrinterConvertToCp866", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetReceiptPrinterConvertToCp866(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool ConvertToCp866);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetReceiptPrinterPosCodePageIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetReceiptPrinterPosCodePageIndex(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint PosCodePageIndex);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetReceiptPrinterPrinterName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetReceiptPrinterPrinterName(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.LPWStr)] string PrinterName);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetReceiptPrinterUseEjectCommands", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetReceiptPrinterUseEjectCommands(global::IFiscalRegConfigurator* Object, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool UseEjectCommands);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetRrElectroPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetRrElectroPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Password);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetRrElectroPictureEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetRrElectroPictureEnd(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int PictureEnd);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetRrElectroPictureStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetRrElectroPictureStart(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int PictureStart);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetShtrichPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetShtrichPassword(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Password);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetShtrichPictureEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetShtrichPictureEnd(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int PictureEnd);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetShtrichPictureStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetShtrichPictureStart(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int PictureStart);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetTaxSectionName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetTaxSectionName(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Num, [MarshalAs(UnmanagedType.LPWStr)] string Name);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetTaxSectionPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetTaxSectionPercent(global::IFiscalRegConfigurator* Object, uint FiscalRegId, int Num, double Percent);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorSetTemplatePreviewWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorSetTemplatePreviewWidth(global::IFiscalRegConfigurator* Object, uint FiscalRegId, uint TemplatePreviewWidth);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorShtrichParamsGetPassword", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorShtrichParamsGetPassword(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorShtrichParamsGetPictureEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorShtrichParamsGetPictureEnd(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorShtrichParamsGetPictureStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorShtrichParamsGetPictureStart(global::IFiscalRegConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorStopCheckingDeviceState(global::IFiscalRegConfigurator* Object, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "FiscalRegConfiguratorStopFindingDevice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegConfiguratorStopFindingDevice(global::IFiscalRegConfigurator* Object, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetActionHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativeActionHotKeyData* HotKeysConfiguratorGetActionHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativeActionHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetActionHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetActionHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetAdditionalPaymentPayModeHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativePayModeHotKeyData* HotKeysConfiguratorGetAdditionalPaymentPayModeHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativePayModeHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetAdditionalPaymentPayModeHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetAdditionalPaymentPayModeHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetLegacyAdditionalPaymentPayModeHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativePayModeHotKeyData* HotKeysConfiguratorGetLegacyAdditionalPaymentPayModeHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativePayModeHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetLegacyAdditionalPaymentPayModeHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetLegacyAdditionalPaymentPayModeHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetLegacyPayModeHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativePayModeHotKeyData* HotKeysConfiguratorGetLegacyPayModeHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativePayModeHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetLegacyPayModeHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetLegacyPayModeHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetLegacyPumpHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativePumpHotKeyData* HotKeysConfiguratorGetLegacyPumpHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativePumpHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetLegacyPumpHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetLegacyPumpHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetPayModeHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativePayModeHotKeyData* HotKeysConfiguratorGetPayModeHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativePayModeHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetPayModeHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetPayModeHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetPumpHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativePumpHotKeyData* HotKeysConfiguratorGetPumpHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativePumpHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetPumpHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetPumpHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetReportFormHotKeyData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::NativeReportFormHotKeyData* HotKeysConfiguratorGetReportFormHotKeyData(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint HotKeyId, uint Index, global::NativeReportFormHotKeyData* Data);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorGetReportFormHotKeysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint HotKeysConfiguratorGetReportFormHotKeysCount(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool HotKeysConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetActionHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetActionHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, int Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetActionHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetActionHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, int Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetAdditionalPaymentPayModeHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetAdditionalPaymentPayModeHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetAdditionalPaymentPayModeHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetAdditionalPaymentPayModeHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetLegacyAdditionalPaymentPayModeHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetLegacyAdditionalPaymentPayModeHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetLegacyAdditionalPaymentPayModeHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetLegacyAdditionalPaymentPayModeHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetLegacyPayModeHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetLegacyPayModeHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetLegacyPayModeHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetLegacyPayModeHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetLegacyPumpHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetLegacyPumpHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetLegacyPumpHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetLegacyPumpHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetPayModeHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetPayModeHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetPayModeHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetPayModeHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetPumpHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetPumpHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetPumpHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetPumpHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetReportFormHotKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetReportFormHotKey(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, uint VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "HotKeysConfiguratorSetReportFormHotKeyHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int HotKeysConfiguratorSetReportFormHotKeyHint(Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Hint);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "KeystrokeGetVirtualKeycode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ushort KeystrokeGetVirtualKeycode(Selsavio.Cfg.Keyboard.CKeystroke* Keystroke);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "KeystrokeIsExtended", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool KeystrokeIsExtended(Selsavio.Cfg.Keyboard.CKeystroke* Keystroke);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "KeystrokeIsKeyup", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool KeystrokeIsKeyup(Selsavio.Cfg.Keyboard.CKeystroke* Keystroke);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeActionHotKeyDataGetAllErrorsAt(NativeActionHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeActionHotKeyDataGetAllErrorsCount(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeActionHotKeyDataGetErrorsAt(NativeActionHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeActionHotKeyDataGetErrorsCount(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* NativeActionHotKeyDataGetHint(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetIsAlt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeActionHotKeyDataGetIsAlt(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetIsCtrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeActionHotKeyDataGetIsCtrl(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetIsShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeActionHotKeyDataGetIsShift(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetIsWin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeActionHotKeyDataGetIsWin(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeActionHotKeyDataGetKey(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeActionHotKeyDataGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeActionHotKeyDataGetVirtualKeyCode(NativeActionHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativePayModeHotKeyDataGetAllErrorsAt(NativePayModeHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePayModeHotKeyDataGetAllErrorsCount(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativePayModeHotKeyDataGetErrorsAt(NativePayModeHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePayModeHotKeyDataGetErrorsCount(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* NativePayModeHotKeyDataGetHint(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetIsAlt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePayModeHotKeyDataGetIsAlt(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetIsCtrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePayModeHotKeyDataGetIsCtrl(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetIsShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePayModeHotKeyDataGetIsShift(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetIsWin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePayModeHotKeyDataGetIsWin(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePayModeHotKeyDataGetKey(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePayModeHotKeyDataGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePayModeHotKeyDataGetVirtualKeyCode(NativePayModeHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativePumpHotKeyDataGetAllErrorsAt(NativePumpHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePumpHotKeyDataGetAllErrorsCount(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativePumpHotKeyDataGetErrorsAt(NativePumpHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePumpHotKeyDataGetErrorsCount(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* NativePumpHotKeyDataGetHint(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetIsAlt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePumpHotKeyDataGetIsAlt(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetIsCtrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePumpHotKeyDataGetIsCtrl(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetIsShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePumpHotKeyDataGetIsShift(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetIsWin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativePumpHotKeyDataGetIsWin(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePumpHotKeyDataGetKey(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativePumpHotKeyDataGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativePumpHotKeyDataGetVirtualKeyCode(NativePumpHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeReportFormHotKeyDataGetAllErrorsAt(NativeReportFormHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeReportFormHotKeyDataGetAllErrorsCount(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeReportFormHotKeyDataGetErrorsAt(NativeReportFormHotKeyData* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeReportFormHotKeyDataGetErrorsCount(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* NativeReportFormHotKeyDataGetHint(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetIsAlt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeReportFormHotKeyDataGetIsAlt(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetIsCtrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeReportFormHotKeyDataGetIsCtrl(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetIsShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeReportFormHotKeyDataGetIsShift(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetIsWin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool NativeReportFormHotKeyDataGetIsWin(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeReportFormHotKeyDataGetKey(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "NativeReportFormHotKeyDataGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint NativeReportFormHotKeyDataGetVirtualKeyCode(NativeReportFormHotKeyData* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorAddActivationCardNumberMask", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorAddActivationCardNumberMask(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorBankCardParamsGetAppropriateUsedCardProcessingsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorBankCardParamsGetAppropriateUsedCardProcessingsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorBankCardParamsGetAppropriateUsedCardProcessingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorBankCardParamsGetAppropriateUsedCardProcessingsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorBankCardParamsGetUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorBankCardParamsGetUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorCanEditActivationCardNumberMasks", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorCanEditActivationCardNumberMasks(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorCanEditDiscounts", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorCanEditDiscounts(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorCheckDeviceState(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorClearSolroZoCardsBindings", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorClearSolroZoCardsBindings(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorFuelBusinessSberbankParamsGetAppropriateUsedCardProcessingsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorFuelBusinessSberbankParamsGetAppropriateUsedCardProcessingsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorFuelBusinessSberbankParamsGetAppropriateUsedCardProcessingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorFuelBusinessSberbankParamsGetAppropriateUsedCardProcessingsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorFuelBusinessSberbankParamsGetUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorFuelBusinessSberbankParamsGetUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetActivationCardNumberMask", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetActivationCardNumberMask(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetActivationCardNumberMasksCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetActivationCardNumberMasksCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetActivationKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetActivationKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetAppropriatePayModePluginsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetAppropriatePayModePluginsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetAppropriatePayModePluginsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetAppropriatePayModePluginsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetCanStartCheck(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetCardActivationPriority", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetCardActivationPriority(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetCurrentCheckState(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetCustomerMessageText", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetCustomerMessageText(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetDefaultPayKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetDefaultPayKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetDeviceCheckName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetDeviceCheckName(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetDiscount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Category, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetDiscountCategoryCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetDiscountCategoryCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetDiscountCategorySize", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetDiscountCategorySize(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetDisplayName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetDisplayName(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetFuelOrderBySumEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetFuelOrderBySumEnable(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetIsCheckRunning(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetIsDeviceCheckAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetIsDeviceCheckAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetIsDropCents", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetIsDropCents(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonCashChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetNonCashChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonFiscalTemplateCanEdit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetNonFiscalTemplateCanEdit(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonFiscalTemplatePayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetNonFiscalTemplatePayMode(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonFiscalTemplatePreview", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetNonFiscalTemplatePreview(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonFiscalTemplateSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetNonFiscalTemplateSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonFiscalTemplateString", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetNonFiscalTemplateString(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNonFiscalTemplateStringCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetNonFiscalTemplateStringCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetNum(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPayModePlugin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPayModePlugin(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleChequeKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPossibleChequeKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleChequeKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleChequeKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleFuelOrderBySumEnableValuesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPossibleFuelOrderBySumEnableValuesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleFuelOrderBySumEnableValuesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleFuelOrderBySumEnableValuesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleFuelStornoKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPossibleFuelStornoKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleFuelStornoKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleFuelStornoKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleNonFiscalTemplatePayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleNonFiscalTemplatePayModesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleNonFiscalTemplatePayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleNonFiscalTemplatePayModesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossiblePayKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPossiblePayKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossiblePayKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossiblePayKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossiblePricePayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossiblePricePayModesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossiblePricePayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossiblePricePayModesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossiblePriceSourcesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPossiblePriceSourcesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossiblePriceSourcesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossiblePriceSourcesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleReceiptTemplatePayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleReceiptTemplatePayModesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPossibleReceiptTemplatePayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPossibleReceiptTemplatePayModesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetReceiptTemplateCanEdit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorGetReceiptTemplateCanEdit(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetReceiptTemplatePayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetReceiptTemplatePayMode(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetReceiptTemplatePreview", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetReceiptTemplatePreview(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetReceiptTemplateSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorGetReceiptTemplateSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetReceiptTemplateString", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetReceiptTemplateString(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetReceiptTemplateStringCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetReceiptTemplateStringCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetTemplatePreviewWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetTemplatePreviewWidth(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetTemplateTokenCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorGetTemplateTokenCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetTemplateTokenName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetTemplateTokenName(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorGetTemplateTokenText", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorGetTemplateTokenText(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorLitreFundTerminalParamsGetAppropriateUsedCardProcessingsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorLitreFundTerminalParamsGetAppropriateUsedCardProcessingsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorLitreFundTerminalParamsGetAppropriateUsedCardProcessingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorLitreFundTerminalParamsGetAppropriateUsedCardProcessingsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorLitreFundTerminalParamsGetUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorLitreFundTerminalParamsGetUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorLocalCardsPayModeParamsGetCardGroupsBlackList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorLocalCardsPayModeParamsGetCardGroupsBlackList(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorLocalCardsPayModeParamsGetCardGroupsWhiteList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorLocalCardsPayModeParamsGetCardGroupsWhiteList(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorPetrolPlusParamsGetAppropriateUsedCardProcessingsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorPetrolPlusParamsGetAppropriateUsedCardProcessingsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorPetrolPlusParamsGetAppropriateUsedCardProcessingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorPetrolPlusParamsGetAppropriateUsedCardProcessingsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorPetrolPlusParamsGetUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorPetrolPlusParamsGetUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorRemoveActivationCardNumberMask", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorRemoveActivationCardNumberMask(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetActivationCardNumberMask", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetActivationCardNumberMask(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index, [MarshalAs(UnmanagedType.LPWStr)] string Mask);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetActivationKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetActivationKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int ActivationKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetBankCardUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetBankCardUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int UsedCardProcessing);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetCardActivationPriority", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetCardActivationPriority(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint CardActivationPriority);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetCustomerMessageText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetCustomerMessageText(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetDefaultPayKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetDefaultPayKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int DefaultPayKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetDisplayName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetDisplayName(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string DisplayName);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetFuelBusinessSberbankUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetFuelBusinessSberbankUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int UsedCardProcessing);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetFuelOrderBySumEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetFuelOrderBySumEnable(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int FuelOrderBySumEnable);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int FuelStornoKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetIsDropCents", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetIsDropCents(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsDropCents);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetLitreFundTerminalUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetLitreFundTerminalUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int UsedCardProcessing);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetLocalCardsCardGroupsBlackList", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetLocalCardsCardGroupsBlackList(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string CardGroupsBlackList);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetLocalCardsCardGroupsWhiteList", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetLocalCardsCardGroupsWhiteList(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string CardGroupsWhiteList);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetNonCashChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetNonCashChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int NonCashChequeKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetNonFiscalTemplate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetNonFiscalTemplate(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] String, uint StringCount);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetNonFiscalTemplatePayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetNonFiscalTemplatePayMode(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint SourcePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetNonFiscalTemplateSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetNonFiscalTemplateSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int Source);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetNum(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetPayModePlugin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetPayModePlugin(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int PayModePlugin);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetPetrolPlusUsedCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetPetrolPlusUsedCardProcessing(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int UsedCardProcessing);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint PricePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int PriceSource);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetReceiptTemplate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetReceiptTemplate(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] String, uint StringCount);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetReceiptTemplatePayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetReceiptTemplatePayMode(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint SourcePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetReceiptTemplateSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetReceiptTemplateSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int Source);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsAccountCardsChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsAccountCardsChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int ChequeKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsAccountCardsFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsAccountCardsFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int FuelStornoKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsAccountCardsIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsAccountCardsIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsAccountCardsIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsAccountCardsIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsAccountCardsPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsAccountCardsPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint PricePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsAccountCardsPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsAccountCardsPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int PriceSource);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDepartmentBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDepartmentBinding(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index, uint Department);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDiscountCardsChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDiscountCardsChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int ChequeKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDiscountCardsFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDiscountCardsFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int FuelStornoKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDiscountCardsIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDiscountCardsIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDiscountCardsIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDiscountCardsIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDiscountCardsPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDiscountCardsPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint PricePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsDiscountCardsPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsDiscountCardsPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int PriceSource);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsFuelKindBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsFuelKindBinding(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index, uint FuelKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsLiterFundCardsChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsLiterFundCardsChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int ChequeKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsLiterFundCardsFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsLiterFundCardsFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int FuelStornoKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsLiterFundCardsIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsLiterFundCardsIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsLiterFundCardsIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsLiterFundCardsIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsLiterFundCardsPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsLiterFundCardsPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint PricePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsLiterFundCardsPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsLiterFundCardsPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int PriceSource);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsMoneyFundCardsChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsMoneyFundCardsChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int ChequeKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsMoneyFundCardsFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsMoneyFundCardsFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int FuelStornoKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsMoneyFundCardsIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsMoneyFundCardsIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsMoneyFundCardsIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsMoneyFundCardsIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsMoneyFundCardsPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsMoneyFundCardsPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint PricePayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsMoneyFundCardsPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsMoneyFundCardsPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, int PriceSource);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsProcessingUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsProcessingUrl(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string ProcessingUrl);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetSolroZoCardsSslCertificate", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetSolroZoCardsSslCertificate(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string SslCertificate);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSetTemplatePreviewWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSetTemplatePreviewWidth(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint TemplatePreviewWidth);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleChequeKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleChequeKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleChequeKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleChequeKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleFuelStornoKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleFuelStornoKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleFuelStornoKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleFuelStornoKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossiblePriceSourcesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossiblePriceSourcesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossiblePriceSourcesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossiblePriceSourcesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleChequeKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleChequeKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleChequeKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleChequeKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleFuelStornoKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleFuelStornoKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleFuelStornoKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleFuelStornoKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossiblePriceSourcesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossiblePriceSourcesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossiblePriceSourcesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossiblePriceSourcesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetAppropriateDepartmentsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetAppropriateDepartmentsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetAppropriateDepartmentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetAppropriateDepartmentsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetAppropriateFuelKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetAppropriateFuelKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetAppropriateFuelKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetAppropriateFuelKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetDepartmentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetDepartmentsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetFuelKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetFuelKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetGasKitDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetGasKitDepartmentId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetGasKitFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsGetGasKitFuelKindId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetGncProcessingUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorSolroZoCardsParamsGetGncProcessingUrl(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetIsGotLastCheckError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsGetIsGotLastCheckError(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetLastCheckError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorSolroZoCardsParamsGetLastCheckError(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetProcessingDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorSolroZoCardsParamsGetProcessingDepartmentId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetProcessingDepartmentName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorSolroZoCardsParamsGetProcessingDepartmentName(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetProcessingFuelKindName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorSolroZoCardsParamsGetProcessingFuelKindName(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsGetSslCertificate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PayModeConfiguratorSolroZoCardsParamsGetSslCertificate(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleChequeKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleChequeKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleChequeKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleChequeKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleFuelStornoKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleFuelStornoKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleFuelStornoKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleFuelStornoKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossiblePriceSourcesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossiblePriceSourcesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossiblePriceSourcesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossiblePriceSourcesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetChequeKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetFuelStornoKind(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetIsFuelAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetIsFuelAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetIsGoodsAllowed(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleChequeKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleChequeKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleChequeKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleChequeKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleFuelStornoKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleFuelStornoKindsAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleFuelStornoKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleFuelStornoKindsCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossiblePriceSourcesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossiblePriceSourcesAt(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossiblePriceSourcesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossiblePriceSourcesCount(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPricePayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPricePayModeId(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPriceSource", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPriceSource(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PayModeConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeConfiguratorStopCheckingDeviceState(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetAppropriateModuleIdsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetAppropriateModuleIdsAt(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetAppropriateModuleIdsCount(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetAppropriateProtocolsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorGetAppropriateProtocolsAt(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetAppropriateProtocolsCount(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorGetDriverProtocol(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PinPadConfiguratorGetModuleId(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorGetNum(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* PinPadConfiguratorGetUserComment(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool PinPadConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorSetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorSetDriverProtocol(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint PinPadId, int DriverProtocol);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorSetModuleId(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint PinPadId, uint ModuleId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorSetNum(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint PinPadId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "PinPadConfiguratorSetUserComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int PinPadConfiguratorSetUserComment(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Object, uint PinPadId, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalerConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalerConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalerConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalerConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetAutoShiftChangeTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetAutoShiftChangeTime(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, long AutoShiftChangeTime);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetAutoXmlFolder", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetAutoXmlFolder(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetFreeReturnChequeScreenHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetFreeReturnChequeScreenHint(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetFuelTankControlPolicy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetFuelTankControlPolicy(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, int FuelTankControlPolicy);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsAdvancedAutoXml", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsAdvancedAutoXml(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool IsAdvancedAutoXml);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsAutoShiftChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsAutoShiftChange(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool IsAutoShiftChange);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsAutoXml", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsAutoXml(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool IsAutoXml);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsBctAutoCloseShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsBctAutoCloseShift(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsForceCloseBasketsWhenShiftClose", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsForceCloseBasketsWhenShiftClose(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsFrAutoCloseShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsFrAutoCloseShift(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsGoodsAmountFractional", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsGoodsAmountFractional(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAmountFractional);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsIgnoreGoodsZeroRest", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsIgnoreGoodsZeroRest(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool IsIgnoreGoodsZeroRest);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsProhibitChequeBeforePumpFueling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsProhibitChequeBeforePumpFueling(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsSendRealPricesToPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsSendRealPricesToPumps(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetIsShiftTimeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetIsShiftTimeLimit(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetLocalProcessingUpdateFolder", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetLocalProcessingUpdateFolder(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetMarkedGoodsPricePolicy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetMarkedGoodsPricePolicy(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, int MarkedGoodsPricePolicy);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetMaxBasketsOnPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetMaxBasketsOnPump(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, uint MaxBasketsOnPump);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetOrderSumMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetOrderSumMode(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, int OrderSumMode);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetOrderSumModeTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetOrderSumModeTerminal(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, int OrderSumModeTerminal);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetPrefixForMifareScannersSerialNumbers", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetPrefixForMifareScannersSerialNumbers(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetProhibitSaleFuelWhileIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetProhibitSaleFuelWhileIncome(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool ProhibitSaleFuelWhileIncome);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetPumpTestChequeTemplate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetPumpTestChequeTemplate(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] TemplateLines, uint TemplateLinesCount);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetRescanCardTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetRescanCardTimeout(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, uint RescanCardTimeout);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetReturnChequeScreenHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetReturnChequeScreenHint(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetReturnFindChequeScreenHint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetReturnFindChequeScreenHint(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetRobotAutoStartDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetRobotAutoStartDefaultPayMode(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, uint RobotAutoStartDefaultPayMode);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetRobotAutoStartFinalSumFromTRK", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetRobotAutoStartFinalSumFromTRK(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool RobotAutoStartFinalSumFromTRK);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetRobotAutoStartUnoperatedBaskets", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetRobotAutoStartUnoperatedBaskets(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, uint RobotAutoStartUnoperatedBaskets);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetRoundUpDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetRoundUpDelta(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool HasRoundUpDelta, double RoundUpDelta);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetRoundUpDeltaTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetRoundUpDeltaTerminal(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool HasRoundUpDeltaTerminal, double RoundUpDeltaTerminal);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetTemplatePreviewWidth", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetTemplatePreviewWidth(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, uint TemplatePreviewWidth);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SalerConfiguratorSetUseTankBookValueOnShiftBegin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalerConfiguratorSetUseTankBookValueOnShiftBegin(Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* Object, uint TradeId, [MarshalAs(UnmanagedType.U1)] bool UseTankBookValueOnShiftBegin);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorCheckDeviceState(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetUsbKeystroke", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Keyboard.CKeystroke* ScannerConfiguratorGetUsbKeystroke(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Sequence, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorGetUsbKeystrokesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorGetUsbKeystrokesCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Sequence);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ScannerConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetAutoScan", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetAutoScan(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetCardControl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetCardControl(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetEmMarineProxScannerBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetEmMarineProxScannerBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetEmMarineProxScannerComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetEmMarineProxScannerComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, byte Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetICT3K5ScannerBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetICT3K5ScannerBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetICT3K5ScannerComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetICT3K5ScannerComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, byte Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetICT3K5ScannerUseMagScanner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetICT3K5ScannerUseMagScanner(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareProxScannerBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareProxScannerBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareProxScannerComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareProxScannerComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, byte Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareProxScannerIsUseGuardedCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareProxScannerIsUseGuardedCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareProxScannerIsUseLegacyGuardedCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareProxScannerIsUseLegacyGuardedCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareProxScannerIsUseSerialNumbers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareProxScannerIsUseSerialNumbers(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareProxScannerIsUseTopDonCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareProxScannerIsUseTopDonCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareScannerPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareScannerPortNumber(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareScannerPortType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareScannerPortType(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareUemScannerIsUseGuardedCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareUemScannerIsUseGuardedCards(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMifareUemScannerIsUseSerialNumbers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMifareUemScannerIsUseSerialNumbers(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMingteScannerBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMingteScannerBaudRate(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMingteScannerComPort", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMingteScannerComPort(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, byte Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMingteScannerPrefixForCardNumbers", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMingteScannerPrefixForCardNumbers(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetMingteScannerTagAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetMingteScannerTagAddress(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, byte Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetModuleId(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetNum(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetProtocol(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetUSBScannerCardReaderTrack", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetUSBScannerCardReaderTrack(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetUSBScannerReadDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetUSBScannerReadDelay(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetUSBScannerUsbScannerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetUSBScannerUsbScannerKind(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetUSBScannerWeightGoodsPrefix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetUSBScannerWeightGoodsPrefix(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetUsbKeystrokes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetUsbKeystrokes(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, int Sequence, ushort[] VirtualKeycodes, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)] bool[] IsKeyup, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)] bool[] IsExtended, uint Count);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorSetUserCommet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorSetUserCommet(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorStopCheckingDeviceState(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetCardReaderTrack", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorUsbParamsGetCardReaderTrack(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetFullStringErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorUsbParamsGetFullStringErrorsAt(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetFullStringErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorUsbParamsGetFullStringErrorsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetPrefixErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorUsbParamsGetPrefixErrorsAt(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetPrefixErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorUsbParamsGetPrefixErrorsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetPrefixLength", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorUsbParamsGetPrefixLength(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetReadDelay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorUsbParamsGetReadDelay(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetSuffixErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorUsbParamsGetSuffixErrorsAt(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetSuffixErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorUsbParamsGetSuffixErrorsCount(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetSuffixLength", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScannerConfiguratorUsbParamsGetSuffixLength(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetUsbScannerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScannerConfiguratorUsbParamsGetUsbScannerKind(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ScannerConfiguratorUsbParamsGetWeightGoodsPrefix", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* ScannerConfiguratorUsbParamsGetWeightGoodsPrefix(Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ServiceFuelerWpConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ServiceFuelerWpConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ServiceFuelerWpConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ServiceFuelerWpConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ServiceFuelerWpConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorSetComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorSetComment(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ServiceFuelerWpConfiguratorSetDeviceIdentificator", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ServiceFuelerWpConfiguratorSetDeviceIdentificator(Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SolroZoCardsParamsEditorGetAccountCardsParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* SolroZoCardsParamsEditorGetAccountCardsParams(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SolroZoCardsParamsEditorGetDiscountCardsParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* SolroZoCardsParamsEditorGetDiscountCardsParams(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SolroZoCardsParamsEditorGetLiterFundCardsParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* SolroZoCardsParamsEditorGetLiterFundCardsParams(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "SolroZoCardsParamsEditorGetMoneyFundCardsParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* SolroZoCardsParamsEditorGetMoneyFundCardsParams(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfigEditor* Editor);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorAddLeftSidePump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorAddLeftSidePump(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint LeftSidePump);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorAddLegalLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorAddLegalLanguage(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, int LegalLanguage);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorAddRightSidePump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorAddRightSidePump(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint RightSidePump);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TerminalConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TerminalConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorRemoveLeftSidePump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorRemoveLeftSidePump(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint LeftSidePump);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorRemoveLegalLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorRemoveLegalLanguage(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, int LegalLanguage);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorRemoveRightSidePump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorRemoveRightSidePump(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint RightSidePump);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetAutoCloseOpenedBasketTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetAutoCloseOpenedBasketTimeout(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint StartPumpIdleTimeout);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetBankCardTerminalId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint BankCardTerminalId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetBaseLanguage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetBaseLanguage(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, int BaseLanguage);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetBillAcceptorId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetBillAcceptorId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint BillAcceptorId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetCardsPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetCardsPayMode(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint CardsPayMode);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetCashAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetCashAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsCashAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetChequeName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetChequeName(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.LPWStr)] string ChequeName);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetDefaultPayMode(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint DefaultPayMode);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetFiscalRegId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetINN", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetINN(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetIsAllowPayBonus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetIsAllowPayBonus(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetIsBankCardStornoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetIsBankCardStornoCheque(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsBankCardStornoCheque);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetIsDbgNoStackBill", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetIsDbgNoStackBill(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsDbgNoStackBill, [MarshalAs(UnmanagedType.LPWStr)] string Password);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetIsReceiptBeforeTransaction", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetIsReceiptBeforeTransaction(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsReceiptBeforeTransaction);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetIsUseAudioInstructions", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetIsUseAudioInstructions(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetIsUseInputFiscalRegOfdInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetIsUseInputFiscalRegOfdInfo(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetLocalProcessingAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetLocalProcessingAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsLocalProcessingAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetMaxOrderMoneySumm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetMaxOrderMoneySumm(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool HasMaxOrderMoneySumm, double MaxOrderMoneySumm);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetMaxOrderVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetMaxOrderVolume(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, double MaxOrderVolume);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetMinOrderMoneySumm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetMinOrderMoneySumm(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool HasMinOrderMoneySumm, double MinOrderMoneySumm);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetMinOrderVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetMinOrderVolume(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, double MinOrderVolume);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetName(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.LPWStr)] string Name);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetNum(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetPathToCustomUI", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetPathToCustomUI(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.LPWStr)] string PathToCustomUI);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetPathToSoundFiles", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetPathToSoundFiles(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.LPWStr)] string PathToSoundFiles);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetPayCardAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetPayCardAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsPayCardAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetPinPadId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetPinPadId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint PinPadId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetPswdAttemptCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetPswdAttemptCount(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint PswdAttemptCount);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetScannerBarcodeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetScannerBarcodeId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetScannerMifareId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetScannerMifareId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetScannerPayCardId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetScannerPayCardId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetScannerSolroZoCardsId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetScannerSolroZoCardsId(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetServicePassword", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetServicePassword(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.LPWStr)] string ServicePassword);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetSolroZoCardsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetSolroZoCardsAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsSolroZoCardsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetStartPumpIdleTimeout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetStartPumpIdleTimeout(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint StartPumpIdleTimeout);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetTemplatePhoneNumberForSmsCheque", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetTemplatePhoneNumberForSmsCheque(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.LPWStr)] string TemplatePhoneNumberForSmsCheque);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetUserIdleTimeoutGetMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetUserIdleTimeoutGetMoney(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint UserIdleTimeoutGetMoney);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetUserIdleTimeoutNewTask", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetUserIdleTimeoutNewTask(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, uint UserIdleTimeoutNewTask);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TerminalConfiguratorSetVoucherAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TerminalConfiguratorSetVoucherAllowed(Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* Object, uint TerminalId, [MarshalAs(UnmanagedType.U1)] bool IsVoucherAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorCheckDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorCheckDeviceState(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TradeDisplayConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TradeDisplayConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetComPortBaudRate(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, uint BaudRate);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetComPortNumber(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, uint Port);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetEpsonTradeDisplayHeightDisp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetEpsonTradeDisplayHeightDisp(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, uint HeightDisp);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetEpsonTradeDisplayIsUseAtolPage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetEpsonTradeDisplayIsUseAtolPage(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool IsUseAtolPage);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetEpsonTradeDisplayWidthDisp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetEpsonTradeDisplayWidthDisp(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, uint WidthDisp);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetModuleId(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, uint ModuleId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetNum(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetProtocol(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, int Protocol);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetTestString", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetTestString(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string TestString);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorSetUserComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorSetUserComment(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TradeDisplayConfiguratorStopCheckingDeviceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TradeDisplayConfiguratorStopCheckingDeviceState(Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetAppropriateModuleIdsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetAppropriateModuleIdsAt(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetAppropriateModuleIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetAppropriateModuleIdsCount(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetAppropriateProtocolsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorGetAppropriateProtocolsAt(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetAppropriateProtocolsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetAppropriateProtocolsCount(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorGetDriverProtocol(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint TsTerminalConfiguratorGetModuleId(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorGetNum(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* TsTerminalConfiguratorGetUserComment(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TsTerminalConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetDriverProtocol(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetModuleId(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetNum(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint TsTerminalId, int Num);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalComPortBaudRate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalComPortBaudRate(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalComPortDataBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalComPortDataBits(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalComPortIsOnFailReopen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalComPortIsOnFailReopen(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalComPortNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalComPortNumber(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalComPortParity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalComPortParity(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalComPortStopBits", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalComPortStopBits(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalDeviceAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalDeviceAddress(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalIsAutoDecreaseBrightness", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalIsAutoDecreaseBrightness(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetTs002TsTerminalIsExtendedComPortParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetTs002TsTerminalIsExtendedComPortParams(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "TsTerminalConfiguratorSetUserComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int TsTerminalConfiguratorSetUserComment(Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* Object, uint TsTerminalId, [MarshalAs(UnmanagedType.LPWStr)] string UserComment);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateFiscalRegsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateFiscalRegsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateFiscalRegsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateFiscalRegsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriatePayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriatePayModesAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriatePayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriatePayModesCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriatePumpsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriatePumpsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriatePumpsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriatePumpsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateScannersAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateScannersAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateScannersCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateScannersCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateTradeDisplaysAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateTradeDisplaysAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateTradeDisplaysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateTradeDisplaysCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateTsTerminalsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateTsTerminalsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateTsTerminalsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateTsTerminalsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateUnitControllerKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorGetAppropriateUnitControllerKindsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetAppropriateUnitControllerKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetAppropriateUnitControllerKindsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetChequeInn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* UnitControllerConfiguratorGetChequeInn(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetChequeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* UnitControllerConfiguratorGetChequeName(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* UnitControllerConfiguratorGetName(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorGetUnitControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorGetUnitControllerKind(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsCheckServerUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorMobilePayParamsCheckServerUrl(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateDefaultPayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateDefaultPayModesAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateDefaultPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateDefaultPayModesCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateMobilePayAppKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorMobilePayParamsGetAppropriateMobilePayAppKindsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateMobilePayAppKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateMobilePayAppKindsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpBankCardTerminalsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpBankCardTerminalsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpBankCardTerminalsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpBankCardTerminalsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpPaymentPayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpPaymentPayModesAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpPaymentPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateNonSbpPaymentPayModesCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpBankCardTerminalsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpBankCardTerminalsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpBankCardTerminalsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpBankCardTerminalsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpPaymentPayModesAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpPaymentPayModesAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpPaymentPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetAppropriateSbpPaymentPayModesCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetBankCard1PaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetBankCard1PaymentPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetBankCard1TerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetBankCard1TerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetBankCard2PaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetBankCard2PaymentPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetBankCard2TerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetBankCard2TerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetCanStartCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorMobilePayParamsGetCanStartCheck(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetCurrentCheckState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorMobilePayParamsGetCurrentCheckState(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetFiscalRegId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetIdleTimeoutMinute", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetIdleTimeoutMinute(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetIsCheckRunning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorMobilePayParamsGetIsCheckRunning(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetIsUseIdleTimeoutMinute", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorMobilePayParamsGetIsUseIdleTimeoutMinute(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetMobilePayAppKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorMobilePayParamsGetMobilePayAppKind(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetMobilePayServerUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* UnitControllerConfiguratorMobilePayParamsGetMobilePayServerUrl(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetMobilePaySsl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* UnitControllerConfiguratorMobilePayParamsGetMobilePaySsl(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetSbpBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetSbpBankCardTerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetSbpPaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorMobilePayParamsGetSbpPaymentPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsGetfNeedPrintCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorMobilePayParamsGetfNeedPrintCheque(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorMobilePayParamsStopCheckingServerUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorMobilePayParamsStopCheckingServerUrl(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorPumpMonitorParamsGetDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorPumpMonitorParamsGetDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetChequeInn", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetChequeInn(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetChequeName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetChequeName(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsBankCard1PaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsBankCard1PaymentPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint BankCard1PaymentPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsBankCard1TerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsBankCard1TerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint BankCard1TerminalId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsBankCard2PaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsBankCard2PaymentPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint BankCard2PaymentPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsBankCard2TerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsBankCard2TerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint BankCard2TerminalId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint DefaultPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsFiscalRegId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint FiscalRegId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsIdleTimeoutMinute", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsIdleTimeoutMinute(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint IdleTimeoutMinute);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsMobilePayAppKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsMobilePayAppKind(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, int MobilePayAppKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsMobilePayServerUrl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsMobilePayServerUrl(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, [MarshalAs(UnmanagedType.LPWStr)] string MobilePayServerUrl);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsMobilePaySsl", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsMobilePaySsl(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, [MarshalAs(UnmanagedType.LPWStr)] string MobilePaySsl);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsNeedPrintCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsNeedPrintCheque(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, [MarshalAs(UnmanagedType.U1)] bool fNeedPrintCheque);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsSbpBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsSbpBankCardTerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint SbpBankCardTerminalId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetMobilePayParamsSbpPaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetMobilePayParamsSbpPaymentPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint SbpPaymentPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetName(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetPumpMonitorParamsDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetPumpMonitorParamsDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint DefaultPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint DefaultPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsFPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsFPumpId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint FPumpId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsIdleTimeoutSec", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsIdleTimeoutSec(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint IdleTimeoutSec);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsAdd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsAdd(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsRemove(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsReplace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsScannerIdsReplace(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint ScannerId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsSimplePumpHandlerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsSimplePumpHandlerKind(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, int SimplePumpHandlerKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsTradeDisplayId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsTradeDisplayId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint TradeDisplayId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsfProhibitScanAfterPumpStarted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsfProhibitScanAfterPumpStarted(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, [MarshalAs(UnmanagedType.U1)] bool fProhibitScanAfterPumpStarted);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetSimplePumpHandlerParamsfStartPumpOnlyByCard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetSimplePumpHandlerParamsfStartPumpOnlyByCard(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, [MarshalAs(UnmanagedType.U1)] bool fStartPumpOnlyByCard);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetTsTerminalParamsDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetTsTerminalParamsDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint DefaultPayModeId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetTsTerminalParamsFPumpIdsAdd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetTsTerminalParamsFPumpIdsAdd(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint FPumpId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetTsTerminalParamsFPumpIdsRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetTsTerminalParamsFPumpIdsRemove(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint FPumpId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetTsTerminalParamsIdleTimeoutSec", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetTsTerminalParamsIdleTimeoutSec(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint IdleTimeoutSec);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetTsTerminalParamsTsTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetTsTerminalParamsTsTerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint UnitControllerId, uint TsTerminalId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSetUnitControllerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSetUnitControllerKind(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, int Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetAppropriateSimplePumpHandlerKindsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSimplePumpHandlerParamsGetAppropriateSimplePumpHandlerKindsAt(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetAppropriateSimplePumpHandlerKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetAppropriateSimplePumpHandlerKindsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetFPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetFPumpId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetIdleTimeoutSec", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetIdleTimeoutSec(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetScannerId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetScannerId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetScannerIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetScannerIdsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetSimplePumpHandlerKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnitControllerConfiguratorSimplePumpHandlerParamsGetSimplePumpHandlerKind(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetTradeDisplayId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorSimplePumpHandlerParamsGetTradeDisplayId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetfProhibitScanAfterPumpStarted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorSimplePumpHandlerParamsGetfProhibitScanAfterPumpStarted(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorSimplePumpHandlerParamsGetfStartPumpOnlyByCard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UnitControllerConfiguratorSimplePumpHandlerParamsGetfStartPumpOnlyByCard(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorTsTerminalParamsGetDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorTsTerminalParamsGetDefaultPayModeId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorTsTerminalParamsGetFPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorTsTerminalParamsGetFPumpId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorTsTerminalParamsGetFPumpIdsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorTsTerminalParamsGetFPumpIdsCount(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorTsTerminalParamsGetIdleTimeoutSec", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorTsTerminalParamsGetIdleTimeoutSec(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "UnitControllerConfiguratorTsTerminalParamsGetTsTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UnitControllerConfiguratorTsTerminalParamsGetTsTerminalId(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetAccessRoleConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* ValidatedConfiguratorGetAccessRoleConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetBankCardTerminalConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::IBankCardTerminalConfigurator* ValidatedConfiguratorGetBankCardTerminalConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetFiscalRegConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::IFiscalRegConfigurator* ValidatedConfiguratorGetFiscalRegConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetHotKeysConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* ValidatedConfiguratorGetHotKeysConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetPayModeConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* ValidatedConfiguratorGetPayModeConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetPinPadConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* ValidatedConfiguratorGetPinPadConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetSalerConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.ISalerConfigurator* ValidatedConfiguratorGetSalerConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetScannerConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IScannerConfigurator* ValidatedConfiguratorGetScannerConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetServiceFuelerWpConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* ValidatedConfiguratorGetServiceFuelerWpConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetTerminalConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* ValidatedConfiguratorGetTerminalConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetTradeDisplayConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* ValidatedConfiguratorGetTradeDisplayConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetTsTerminalConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* ValidatedConfiguratorGetTsTerminalConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetUnitControllerConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* ValidatedConfiguratorGetUnitControllerConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "ValidatedConfiguratorGetWorkPlaceConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* ValidatedConfiguratorGetWorkPlaceConfigurator(global::IValidatedConfigurator* Configurator);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorAddBankCardTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorAddBankCardTerminal(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint BankCardTerminal);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorAddItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorAddItem(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint* NewId);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorAddScanner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorAddScanner(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Scanner);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorAddTradeDisplay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorAddTradeDisplay(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint TradeDisplay);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorCanAccess", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorCanAccess(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorCanRemove(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAllErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorGetAllErrorsAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAllErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAllErrorsCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateBankCardTerminalsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateBankCardTerminalsAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateBankCardTerminalsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateBankCardTerminalsCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateFiscalRegsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateFiscalRegsAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateFiscalRegsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateFiscalRegsCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateScannersAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateScannersAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateScannersCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateScannersCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateTradeDisplaysAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateTradeDisplaysAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetAppropriateTradeDisplaysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetAppropriateTradeDisplaysCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetBankCardTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetBankCardTerminal(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetBankCardTerminalCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetBankCardTerminalCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetBankCardTerminalToDepartmentBindingCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetBankCardTerminalToDepartmentBindingCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetBankCardTerminalToDepartmentBindingKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetBankCardTerminalToDepartmentBindingKey(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetBankCardTerminalToFuelKindBindingCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetBankCardTerminalToFuelKindBindingCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetBankCardTerminalToFuelKindBindingKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetBankCardTerminalToFuelKindBindingKey(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetDefaultFiscalReg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetDefaultFiscalReg(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorGetErrorsAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetErrorsCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetFiscalRegToDepartmentBindingCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetFiscalRegToDepartmentBindingCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetFiscalRegToDepartmentBindingKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetFiscalRegToDepartmentBindingKey(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetFiscalRegToFuelKindBindingCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetFiscalRegToFuelKindBindingCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetFiscalRegToFuelKindBindingKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetFiscalRegToFuelKindBindingKey(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetIsOnScreenKeyboard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetIsOnScreenKeyboard(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetIsUseAdvancedBctBindings", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetIsUseAdvancedBctBindings(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetIsUseAdvancedFrBindings", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetIsUseAdvancedFrBindings(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetIsWorkPlaceCanSellFuel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetIsWorkPlaceCanSellFuel(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetIsWorkPlaceCanSellGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetIsWorkPlaceCanSellGoods(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetItemErrorsAt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorGetItemErrorsAt(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetItemErrorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetItemErrorsCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetItemId(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Index, int* Res);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetItemsCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetMaxPaymentsInBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetMaxPaymentsInBasket(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetModuleId(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetPumpIconsPlacement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorGetPumpIconsPlacement(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetScanner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetScanner(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetScannerCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetScannerCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetShowTanksPanelBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetShowTanksPanelBasket(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetShowTanksPanelLegacySales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetShowTanksPanelLegacySales(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetShowTanksPanelSales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorGetShowTanksPanelSales(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetTradeDisplay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetTradeDisplay(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Index);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetTradeDisplayCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorGetTradeDisplayCount(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetUILayout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorGetUILayout(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorGetXmlExportPath", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* WorkPlaceConfiguratorGetXmlExportPath(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorHasError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorHasError(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorIsAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorIsAdded(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorIsChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorIsChanged(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorIsDeleted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorIsDeleted(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, bool* State);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorRemoveBankCardTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorRemoveBankCardTerminal(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint BankCardTerminal);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorRemoveItem", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorRemoveItem(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorRemoveScanner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorRemoveScanner(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Scanner);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorRemoveTradeDisplay", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorRemoveTradeDisplay(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint TradeDisplay);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetBankCardTerminalIsDepartmentAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetBankCardTerminalIsDepartmentAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint DepId, [MarshalAs(UnmanagedType.U1)] bool IsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetBankCardTerminalIsFuelKindAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetBankCardTerminalIsFuelKindAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FkId, [MarshalAs(UnmanagedType.U1)] bool IsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetBankCardTerminalToDepartmentBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetBankCardTerminalToDepartmentBinding(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint DepId, uint Bct);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetBankCardTerminalToFuelKindBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetBankCardTerminalToFuelKindBinding(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FkId, uint Bct);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetDefaultFiscalReg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetDefaultFiscalReg(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, uint Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetFiscalRegIsDepartmentAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetFiscalRegIsDepartmentAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint DepId, [MarshalAs(UnmanagedType.U1)] bool IsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetFiscalRegIsFuelKindAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetFiscalRegIsFuelKindAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FkId, [MarshalAs(UnmanagedType.U1)] bool IsAllowed);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetFiscalRegToDepartmentBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetFiscalRegToDepartmentBinding(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint DepId, uint Fr);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetFiscalRegToFuelKindBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetFiscalRegToFuelKindBinding(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FkId, uint Fr);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetIsOnScreenKeyboard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetIsOnScreenKeyboard(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetIsUseAdvancedBctBindings", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetIsUseAdvancedBctBindings(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetIsUseAdvancedFrBindings", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetIsUseAdvancedFrBindings(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetIsWorkPlaceCanSellFuel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetIsWorkPlaceCanSellFuel(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetIsWorkPlaceCanSellGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetIsWorkPlaceCanSellGoods(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.U1)] bool Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetMaxPaymentsInBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetMaxPaymentsInBasket(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint Count);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetPumpIconsPlacement", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetPumpIconsPlacement(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, int PumpIconsPlacement);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetShowTanksPanelBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetShowTanksPanelBasket(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, [MarshalAs(UnmanagedType.U1)] bool IsTrue);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetShowTanksPanelLegacySales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetShowTanksPanelLegacySales(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, [MarshalAs(UnmanagedType.U1)] bool IsTrue);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetShowTanksPanelSales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetShowTanksPanelSales(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, [MarshalAs(UnmanagedType.U1)] bool IsTrue);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetUILayout", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetUILayout(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, int UILayout);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorSetXmlExportPath", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int WorkPlaceConfiguratorSetXmlExportPath(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint Id, [MarshalAs(UnmanagedType.LPWStr)] string Value);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceBankCardTerminalToDepartmentBindingGetBankCardTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorWorkPlaceBankCardTerminalToDepartmentBindingGetBankCardTerminal(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint Department);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceBankCardTerminalToDepartmentBindingGetIsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorWorkPlaceBankCardTerminalToDepartmentBindingGetIsAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint Department);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceBankCardTerminalToFuelKindBindingGetBankCardTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorWorkPlaceBankCardTerminalToFuelKindBindingGetBankCardTerminal(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FuelKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceBankCardTerminalToFuelKindBindingGetIsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorWorkPlaceBankCardTerminalToFuelKindBindingGetIsAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FuelKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceFiscalRegToDepartmentBindingGetFiscalReg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorWorkPlaceFiscalRegToDepartmentBindingGetFiscalReg(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint Department);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceFiscalRegToDepartmentBindingGetIsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorWorkPlaceFiscalRegToDepartmentBindingGetIsAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint Department);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceFiscalRegToFuelKindBindingGetFiscalReg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint WorkPlaceConfiguratorWorkPlaceFiscalRegToFuelKindBindingGetFiscalReg(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FuelKind);

    [DllImport("LibCliConfigurator.dll", EntryPoint = "WorkPlaceConfiguratorWorkPlaceFiscalRegToFuelKindBindingGetIsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool WorkPlaceConfiguratorWorkPlaceFiscalRegToFuelKindBindingGetIsAllowed(Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* Object, uint WorkPlaceId, uint FuelKind);

}
