// Native side of the agents that CUiChiefCli creates: the agent objects live in the native module
// of this part (LibCliChief.dll) and reach the core service; they are not rebuilt here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Selsavio;

namespace Selsavio
{
    //  NativeCppClass
    unsafe public partial struct IAgentAccessManager
    {
    }

    //  NativeCppClass
    unsafe public partial struct IAgentDBaseGoods
    {
    }
}

unsafe internal partial class Module1
{
    // agent objects
    [DllImport("LibCliChief.dll", EntryPoint = "CreateModulesAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkModulesAgent.CGkModulesAgentObj* CreateModulesAgentObj(Selsavio.GkNetwork.CGkNetwork* Network);
    [DllImport("LibCliChief.dll", EntryPoint = "GetModulesAgent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IAgentGkModules* GetModulesAgent(Selsavio.GkModulesAgent.CGkModulesAgentObj* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "GetModulesAgentCertificateGuardManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IGasKitCertificateGuardManager* GetModulesAgentCertificateGuardManager(IAgentGkModules* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "GetModulesAgentAutoUpdateManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* GetModulesAgentAutoUpdateManager(IAgentGkModules* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "GetModulesAgentArchiveManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* GetModulesAgentArchiveManager(IAgentGkModules* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesAgentSetupUserInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModulesAgentSetupUserInfo(IAgentGkModules* Agent, uint UserId, uint UserToken, uint WorkPlaceId);
    [DllImport("LibCliChief.dll", EntryPoint = "DestroyModulesAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyModulesAgentObj(Selsavio.GkModulesAgent.CGkModulesAgentObj* Obj);

    [DllImport("LibCliChief.dll", EntryPoint = "CreateAccessManagerAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.AccessManagerAgent.CAccessManagerAgentObj* CreateAccessManagerAgentObj(Selsavio.GkNetwork.CGkNetwork* Network);
    [DllImport("LibCliChief.dll", EntryPoint = "GetAccessManagerAgent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IAgentAccessManager* GetAccessManagerAgent(Selsavio.AccessManagerAgent.CAccessManagerAgentObj* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "DestroyAccessManagerAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyAccessManagerAgentObj(Selsavio.AccessManagerAgent.CAccessManagerAgentObj* Obj);

    [DllImport("LibCliChief.dll", EntryPoint = "CreateConfiguratorAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ConfiguratorAgent.CConfiguratorAgentObj* CreateConfiguratorAgentObj(Selsavio.GkNetwork.CGkNetwork* Network);
    [DllImport("LibCliChief.dll", EntryPoint = "GetConfiguratorAgent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IAgentConfigurator* GetConfiguratorAgent(Selsavio.ConfiguratorAgent.CConfiguratorAgentObj* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "DestroyConfiguratorAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyConfiguratorAgentObj(Selsavio.ConfiguratorAgent.CConfiguratorAgentObj* Obj);

    // configurator agent: editing session, transactions, import/export
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorSetUserInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ConfiguratorSetUserInfo(IAgentConfigurator* Agent, uint UserToken);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorResetUserInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ConfiguratorResetUserInfo(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorCanRead", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ConfiguratorCanRead(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorCanEdit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ConfiguratorCanEdit(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorCanStartSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorCanStartSession(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorIsFirstLaunch", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ConfiguratorIsFirstLaunch(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorApplyChanges", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorApplyChanges(IAgentConfigurator* Agent, string Comment, string Password);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorStartSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorStartSession(IAgentConfigurator* Agent, [MarshalAs(UnmanagedType.U1)] bool DiscardPreviousChanges);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorStopSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorStopSession(IAgentConfigurator* Agent, [MarshalAs(UnmanagedType.U1)] bool IsDiscardSettings);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorCanCancelSession", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorCanCancelSession(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorIsEditing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ConfiguratorIsEditing(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorCanApplyChanges", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorCanApplyChanges(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorBeginTransaction", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorBeginTransaction(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorEndTransaction", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorEndTransaction(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorUndo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorUndo(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorRedo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorRedo(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorRevision", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ConfiguratorRevision(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorImportGk7", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorImportGk7(IAgentConfigurator* Agent, string ConfigFilePath);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorImportGk9", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorImportGk9(IAgentConfigurator* Agent, string ConfigFilePath);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorExportGk9", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorExportGk9(IAgentConfigurator* Agent, string ConfigFilePath);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorSetUserCredentials", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorSetUserCredentials(IAgentConfigurator* Agent, string Login, string Password);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorGetSessionAuthor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ConfiguratorGetSessionAuthor(IAgentConfigurator* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfiguratorUpdateDepartmentsFromDB", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfiguratorUpdateDepartmentsFromDB(IAgentConfigurator* Agent);

    [DllImport("LibCliChief.dll", EntryPoint = "CreateSalesManagerAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.SalesManagerAgent.CSalesManagerAgentObj* CreateSalesManagerAgentObj(Selsavio.GkNetwork.CGkNetwork* Network);
    [DllImport("LibCliChief.dll", EntryPoint = "GetSalesManagerAgent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IAgentSalesManager* GetSalesManagerAgent(Selsavio.SalesManagerAgent.CSalesManagerAgentObj* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "DestroySalesManagerAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroySalesManagerAgentObj(Selsavio.SalesManagerAgent.CSalesManagerAgentObj* Obj);

    [DllImport("LibCliChief.dll", EntryPoint = "CreateDBaseGoodsAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.CDBaseGoodsAgentObj* CreateDBaseGoodsAgentObj(Selsavio.GkNetwork.CGkNetwork* Network);
    [DllImport("LibCliChief.dll", EntryPoint = "GetDBaseGoodsAgent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IAgentDBaseGoods* GetDBaseGoodsAgent(Selsavio.DBaseAgentGoods.CDBaseGoodsAgentObj* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "DestroyDBaseGoodsAgentObj", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDBaseGoodsAgentObj(Selsavio.DBaseAgentGoods.CDBaseGoodsAgentObj* Obj);

    [DllImport("LibCliChief.dll", EntryPoint = "GetValidatedConfigurator", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::IValidatedConfigurator* GetValidatedConfigurator(IAgentConfigurator* Agent);

    // access manager agent
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerBeginUsersUpdate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessManagerBeginUsersUpdate(IAgentAccessManager* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerEndUsersUpdate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessManagerEndUsersUpdate(IAgentAccessManager* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerGetUsersCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessManagerGetUsersCount(IAgentAccessManager* Agent, [MarshalAs(UnmanagedType.U1)] bool Available);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerGetUserId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessManagerGetUserId(IAgentAccessManager* Agent, [MarshalAs(UnmanagedType.U1)] bool Available, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerHasUser", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AccessManagerHasUser(IAgentAccessManager* Agent, [MarshalAs(UnmanagedType.U1)] bool Available, uint UserId);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerGetUserText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr AccessManagerGetUserText(IAgentAccessManager* Agent, uint UserId, int Field);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerHavePermission", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AccessManagerHavePermission(IAgentAccessManager* Agent, uint UserId, uint WorkPlaceId, int Permission);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerGetProhibitReportFormsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessManagerGetProhibitReportFormsCount(IAgentAccessManager* Agent, uint UserId, uint WorkPlaceId);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerGetProhibitReportForm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessManagerGetProhibitReportForm(IAgentAccessManager* Agent, uint UserId, uint WorkPlaceId, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerUserLogin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessManagerUserLogin(IAgentAccessManager* Agent, string Login, string Password);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerUserLoginById", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessManagerUserLoginById(IAgentAccessManager* Agent, uint UserId, string Password);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerUserLogoff", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AccessManagerUserLogoff(IAgentAccessManager* Agent, uint UserToken);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerIsWorkplaceEmpty", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AccessManagerIsWorkplaceEmpty(IAgentAccessManager* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerSetPrefferedWorkPlace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AccessManagerSetPrefferedWorkPlace(IAgentAccessManager* Agent, uint WorkPlaceId);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerGetWorkPlaceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AccessManagerGetWorkPlaceId(IAgentAccessManager* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "AccessManagerReset", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AccessManagerReset(IAgentAccessManager* Agent);

    // back-office goods database agent
    [DllImport("LibCliChief.dll", EntryPoint = "DBaseGoodsSetUserInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DBaseGoodsSetUserInfo(IAgentDBaseGoods* Agent, uint UserId, uint UserToken);
    [DllImport("LibCliChief.dll", EntryPoint = "DBaseGoodsGetReporterIp", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr DBaseGoodsGetReporterIp(IAgentDBaseGoods* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "DBaseGoodsGetStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DBaseGoodsGetStatus(IAgentDBaseGoods* Agent, VelveTo.DBaseGoods.DBaseGoodsStatusCli* Status);
    [DllImport("LibCliChief.dll", EntryPoint = "DBaseGoodsGetStationNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DBaseGoodsGetStationNumber(IAgentDBaseGoods* Agent);
}
