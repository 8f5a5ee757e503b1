// Native side of the chief part (authorization client, GasKit info, settings of the workplace, modules agent's
// managers: module states, archives, auto update, certificate guard): the native objects live in the native
// module of this part (LibCliChief.dll) and reach the core service; they are not rebuilt here.
using System;
using System.Runtime.InteropServices;
using System.Security;

// native holder of a shared string (Module1.ChiefSharedHolders.cs resets it)
unsafe internal partial struct SharedHolder
{
}

// the module's settings manager holds the settings file helper of the workplace
unsafe internal partial struct CModuleSettingsManagerObj
{
    public CGasKitSettingsFileHelper m_SettingsFileHelper;
}

// the modules agent's list of module states
unsafe internal partial struct CGkModulesStateList
{
    public uint Count()
    {
        fixed (CGkModulesStateList* Self = &this)
            return Module1.ModulesStateListGetCount(Self);
    }
}

namespace Selsavio.SharedPtr
{
    unsafe internal partial struct _SharedPtr_Impl
    {
        //  NativeCppClass
        unsafe internal partial struct SharedCounterImpl
        {
        }

        //  NativeCppClass
        unsafe internal partial struct SharedCounterImplAlt
        {
        }
    }
}

namespace std
{
    //  NativeCppClass
    unsafe internal partial struct ItemHolder
    {
    }
}

namespace Selsavio
{
    // the modules agent's list of GasKit archives
    unsafe internal partial struct CGkArchivesList
    {
        public uint GetGkArchivesCount()
        {
            fixed (CGkArchivesList* Self = &this)
                return Module1.ArchivesListGetCount(Self);
        }
    }

    // workplace kinds of the GasKit clients
    internal enum GkWorkplaceId
    {
        AF_CLIENT_METROLOGIST_WORKPLACE,
    }

    // names of the GasKit clients
    unsafe internal partial struct CGkCommonClient
    {
        public static CStr* GetClientNameByWorkplaceId(GkWorkplaceId WorkplaceId)
        {
            return Module1.CommonClientGetClientNameByWorkplaceId((int)WorkplaceId);
        }
    }

    // the settings manager of a client's workplace
    unsafe internal partial struct CGkSettingsManagerClientObj
    {
        public static CModuleSettingsManagerObj* GetSettingsManagerForWorkPlace(uint ClientId, GkWorkplaceId WorkplaceId)
        {
            return Module1.SettingsManagerClientGetForWorkPlace(ClientId, (int)WorkplaceId);
        }
    }

    // identity of this authorization client
    unsafe internal partial struct AuthorizationClient
    {
        public static uint ClientId
        {
            get { return Module1.AuthorizationClientGetClientId(); }
        }

        public static GkWorkplaceId WorkplaceId
        {
            get { return (GkWorkplaceId)Module1.AuthorizationClientGetWorkplaceId(); }
        }
    }
}

unsafe internal partial class Module1
{
    [DllImport("LibCliChief.dll", EntryPoint = "ActivationNoticeGetNewState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ActivationNoticeGetNewState(byte* Data, int DataSize);
    [DllImport("LibCliChief.dll", EntryPoint = "ActivationNoticeGetOldState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ActivationNoticeGetOldState(byte* Data, int DataSize);
    [DllImport("LibCliChief.dll", EntryPoint = "ActivationNoticeGetResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ActivationNoticeGetResult(byte* Data, int DataSize);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerCanMakeGkArchive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerCanMakeGkArchive(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerCanRemoveGkArchive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerCanRemoveGkArchive(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerCanRestoreGasKitFromArchive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerCanRestoreGasKitFromArchive(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerGkRestoreFromArchive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerGkRestoreFromArchive(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj, uint GkArchiveId);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerMakeArchive", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerMakeArchive(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj, string ArchiveName, string ArchiveComment, uint* GkArchiveId);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerRemoveArchive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerRemoveArchive(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj, uint GkArchiveId);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerRemoveFailedArchives", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerRemoveFailedArchives(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Obj, [MarshalAs(UnmanagedType.U1)] bool fRemoveWithError, [MarshalAs(UnmanagedType.U1)] bool fRemoveUncomplete);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchivesListGetArchiveIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ArchivesListGetArchiveIdByIndex(Selsavio.CGkArchivesList* Obj, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchivesListGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ArchivesListGetCount(Selsavio.CGkArchivesList* List);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchivesListItemGetArchiveComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ArchivesListItemGetArchiveComment(Selsavio.CGkArchivesList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchivesListItemGetArchiveCreateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ArchivesListItemGetArchiveCreateTime(Selsavio.CGkArchivesList* Obj, uint Id, double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchivesListItemGetDisplayStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchivesListItemGetDisplayStatus(Selsavio.CGkArchivesList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchivesListItemGetGkLicenceKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ArchivesListItemGetGkLicenceKey(Selsavio.CGkArchivesList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "AuthorizationClientGetClientId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AuthorizationClientGetClientId();
    [DllImport("LibCliChief.dll", EntryPoint = "AuthorizationClientGetGkNetwork", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkNetwork.CGkNetwork* AuthorizationClientGetGkNetwork(IGkAuthorizationClient* Client);
    [DllImport("LibCliChief.dll", EntryPoint = "AuthorizationClientGetWorkplaceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AuthorizationClientGetWorkplaceId();
    [DllImport("LibCliChief.dll", EntryPoint = "AuthorizationClientSetCallbacks", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AuthorizationClientSetCallbacks(IGkAuthorizationClient* Client, IntPtr OnStateUpdate, IntPtr OnDestroy, IntPtr OnStop, IntPtr OnReConfigure, IntPtr OnPause, IntPtr OnResume, IntPtr OnGkInfoChanged);
    [DllImport("LibCliChief.dll", EntryPoint = "AuthorizationClientSetUiState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AuthorizationClientSetUiState(IGkAuthorizationClient* Client, int UiScreen);
    [DllImport("LibCliChief.dll", EntryPoint = "AuthorizationClientStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AuthorizationClientStart(IGkAuthorizationClient* Client);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadCanCancelDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadCanCancelDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadCanPauseDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadCanPauseDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadCanResumeDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadCanResumeDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadCanStartAutoUpdateInstall", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadCanStartAutoUpdateInstall(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadCanStartDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadCanStartDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadCanUpdateGkVersionActualInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadCanUpdateGkVersionActualInfo(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadGetDownloadState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadGetDownloadState(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadGetDownloadedBytesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AutoUpdateDownloadGetDownloadedBytesCount(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadGetDownloadingFileVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* AutoUpdateDownloadGetDownloadingFileVersion(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadGetIsDownloading", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AutoUpdateDownloadGetIsDownloading(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadGetLastDownloadResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateDownloadGetLastDownloadResult(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateDownloadGetTotalFileBytesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AutoUpdateDownloadGetTotalFileBytesCount(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateManagerCancelAutoUpdateDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateManagerCancelAutoUpdateDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateManagerPauseAutoUpdateDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateManagerPauseAutoUpdateDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateManagerStartAutoUpdateInstall", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateManagerStartAutoUpdateInstall(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateManagerStartResumeAutoUpdateDownload", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateManagerStartResumeAutoUpdateDownload(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateManagerUpdateGkVersionActualInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AutoUpdateManagerUpdateGkVersionActualInfo(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateVersionActualInfoGetDescription", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* AutoUpdateVersionActualInfoGetDescription(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateVersionActualInfoGetGkVersionActual", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* AutoUpdateVersionActualInfoGetGkVersionActual(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateVersionActualInfoGetReceivedTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AutoUpdateVersionActualInfoGetReceivedTime(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj, double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "AutoUpdateVersionActualInfoIsActualVersionNewer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AutoUpdateVersionActualInfoIsActualVersionNewer(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "CertificateGuardActivateGasKit", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int CertificateGuardActivateGasKit(IGasKitCertificateGuardManager* Obj, string ActivationCode, string ActivatorUrl);
    [DllImport("LibCliChief.dll", EntryPoint = "CertificateGuardGetCanActivateGasKit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CertificateGuardGetCanActivateGasKit(IGasKitCertificateGuardManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "CertificateGuardGetCurrentActivationState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CertificateGuardGetCurrentActivationState(IGasKitCertificateGuardManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "CertificateGuardMakeOnlineCheckNow", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CertificateGuardMakeOnlineCheckNow(IGasKitCertificateGuardManager* Obj);
    [DllImport("LibCliChief.dll", EntryPoint = "CommonClientGetClientNameByWorkplaceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.CStr* CommonClientGetClientNameByWorkplaceId(int WorkplaceId);
    [DllImport("LibCliChief.dll", EntryPoint = "ConstructArchivesList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.CGkArchivesList* ConstructArchivesList(global::Selsavio.CGkArchivesList* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "CreateAuthorizationClient", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IGkAuthorizationClient* CreateAuthorizationClient(Selsavio.CStr* ModuleName, IModuleSettingsManager* Settings);
    [DllImport("LibCliChief.dll", EntryPoint = "DBaseGoodsAgentGetGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoodsAgentGetGoods(Selsavio.IAgentDBaseGoods* Agent);
    [DllImport("LibCliChief.dll", EntryPoint = "DestroyAuthorizationClient", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyAuthorizationClient(IGkAuthorizationClient* Client);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegsConfigGetCount(Selsavio.GkMisc.MiscAcg* Config);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegsConfigGetFiscalRegId(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetPayTypeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* FiscalRegsConfigGetPayTypeName(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg, uint Item);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetPayTypeNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegsConfigGetPayTypeNum(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg, uint Item);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetPayTypesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegsConfigGetPayTypesCount(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetTaxSectionName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* FiscalRegsConfigGetTaxSectionName(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg, uint Item);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetTaxSectionNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FiscalRegsConfigGetTaxSectionNum(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg, uint Item);
    [DllImport("LibCliChief.dll", EntryPoint = "FiscalRegsConfigGetTaxSectionsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FiscalRegsConfigGetTaxSectionsCount(Selsavio.GkMisc.MiscAcg* Config, uint FiscalReg);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetBuild", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetBuild();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerCommonName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerCommonName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerCountryName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerCountryName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerEmailAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerEmailAddress();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerLocalityName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerLocalityName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerOrganizationName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerOrganizationName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerOrganizationalUnitName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerOrganizationalUnitName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetCustomerStateOrProvinceName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetCustomerStateOrProvinceName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetDisplayGuardantKeyId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetDisplayGuardantKeyId();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetDisplayLicenceKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetDisplayLicenceKey();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetFuelSellingWorkPlacesAllowedCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetFuelSellingWorkPlacesAllowedCount();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetFunctionalLostTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetFunctionalLostTime(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetFunctionalTemporaryValidInterval", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetFunctionalTemporaryValidInterval(double* Seconds);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetGasKitBuildTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetGasKitBuildTime(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetGasKitUpdateExpireDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetGasKitUpdateExpireDate(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetGkTerminalsAllowedCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetGkTerminalsAllowedCount();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetGoodsSellingWorkPlacesAllowedCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetGoodsSellingWorkPlacesAllowedCount();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetIsDataValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetIsDataValid();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLastLicenceOnlineCheckResponse", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetLastLicenceOnlineCheckResponse();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLastLicenceOnlineCheckResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLastLicenceOnlineCheckResult();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLastLicenceOnlineCheckTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetLastLicenceOnlineCheckTime(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceActivateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetLicenceActivateTime(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceExpireDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetLicenceExpireDate(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceFailReason", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLicenceFailReason();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLicenceKind();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceLostTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetLicenceLostTime(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceOnlineCheckStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLicenceOnlineCheckStatus();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceRegional", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLicenceRegional();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLicenceState();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceSupportAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GasKitInfoGetLicenceSupportAlarm();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetLicenceValidateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetLicenceValidateTime(double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetMajorVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetMajorVersion();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetMinorVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetMinorVersion();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetOnlineCheckInterval", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetOnlineCheckInterval(double* Seconds);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetProductName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetProductName();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetRequiredGasKitBuildVer", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GasKitInfoGetRequiredGasKitBuildVer();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetRevision", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GasKitInfoGetRevision();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetSupportAlarmDaysCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetSupportAlarmDaysCount(double* Seconds);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoGetWaitOnlineCheckResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoGetWaitOnlineCheckResult(double* Seconds);
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsDemoMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsDemoMode();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsGoodsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsGoodsAllowed();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsLevelMetersAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsLevelMetersAllowed();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsLocalProcessingAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsLocalProcessingAllowed();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsNonDemoFiscalRegsAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsNonDemoFiscalRegsAllowed();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsNonDemoPumpAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsNonDemoPumpAllowed();
    [DllImport("LibCliChief.dll", EntryPoint = "GasKitInfoIsSolroZoOfficeAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GasKitInfoIsSolroZoOfficeAllowed();
    [DllImport("LibCliChief.dll", EntryPoint = "ModuleSettingsGetWorkPlaceConfig", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Cfg.CConfigWorkPlace* ModuleSettingsGetWorkPlaceConfig(IModuleSettingsManager* Settings);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfigWorkPlaceGetReturnChequeScreenHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetReturnChequeScreenHint(Selsavio.Cfg.CConfigWorkPlace* Config);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfigWorkPlaceGetFreeReturnChequeScreenHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetFreeReturnChequeScreenHint(Selsavio.Cfg.CConfigWorkPlace* Config);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfigWorkPlaceGetReturnFindChequeScreenHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetReturnFindChequeScreenHint(Selsavio.Cfg.CConfigWorkPlace* Config);
    [DllImport("LibCliChief.dll", EntryPoint = "ConfigWorkPlaceGetXmlExportPath", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetXmlExportPath(Selsavio.Cfg.CConfigWorkPlace* Config);
    // Allocates and constructs the list (released by DeleteModulesStateList with delete)
    [DllImport("LibCliChief.dll", EntryPoint = "NewModulesStateList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CGkModulesStateList* NewModulesStateList();
    // copy the manager's current state into the container its getters read (BeginUpdate)
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesAgentGetModulesStateList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesAgentGetModulesStateList(IAgentGkModules* Agent, CGkModulesStateList* List);
    [DllImport("LibCliChief.dll", EntryPoint = "ArchiveManagerGetArchivesList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ArchiveManagerGetArchivesList(Selsavio.GkModulesAgent.IGkModulesAgentArchiveManager* Manager, global::Selsavio.CGkArchivesList* List);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListGetCount(CGkModulesStateList* List);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListGetModuleIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListGetModuleIdByIndex(CGkModulesStateList* Obj, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetComputerNetInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetComputerNetInfo(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetDBaseLastDbCorruptFailTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetDBaseLastDbCorruptFailTime(CGkModulesStateList* Obj, uint Id, double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetDBaseShiftDbFileCorrupt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListItemGetDBaseShiftDbFileCorrupt(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetDBaseShiftDbRecreateFail", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListItemGetDBaseShiftDbRecreateFail(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetDBaseTotalDbFileCorrupt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListItemGetDBaseTotalDbFileCorrupt(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetDBaseTotalDbRecreateFail", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListItemGetDBaseTotalDbRecreateFail(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtFailOnlineOperationCdnUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetGisMtFailOnlineOperationCdnUrl(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtFailOnlineOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetGisMtFailOnlineOperationResult(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtFailOnlineOperationTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetGisMtFailOnlineOperationTime(CGkModulesStateList* Obj, uint Id, double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtOfflineCheckResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetGisMtOfflineCheckResult(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtOfflineErrorMessage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetGisMtOfflineErrorMessage(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtOfflineOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetGisMtOfflineOperationResult(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtOfflineOperationTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetGisMtOfflineOperationTime(CGkModulesStateList* Obj, uint Id, double* Time);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtOnlineCheckResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetGisMtOnlineCheckResult(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtOnlineErrorMessage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetGisMtOnlineErrorMessage(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtProcessorOfflineStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetGisMtProcessorOfflineStatus(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetGisMtProcessorOnlineStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetGisMtProcessorOnlineStatus(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsCanGisMtOfflineInit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetIsCanGisMtOfflineInit(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsDBaseParamsValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsDBaseParamsValid(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSalesParamsValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSalesParamsValid(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSettingsArchivingInProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSettingsArchivingInProgress(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSettingsFileOpened", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSettingsFileOpened(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSettingsFinalized", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSettingsFinalized(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSettingsReady", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSettingsReady(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSettingsRestoringFromArchInProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSettingsRestoringFromArchInProgress(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsSettingsWasRestoredFromBackup", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsSettingsWasRestoredFromBackup(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusActive(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusAppVerIncorrect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusAppVerIncorrect(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusArchRestoring", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusArchRestoring(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusArchiving", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusArchiving(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusConfigured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusConfigured(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusConnected", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusConnected(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusDeviceChecking", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusDeviceChecking(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusPaused", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusPaused(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsStatusStopped", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsStatusStopped(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetIsUiScreenStateValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ModulesStateListItemGetIsUiScreenStateValid(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetMobilePayTransportLastError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetMobilePayTransportLastError(CGkModulesStateList* Obj, uint Id, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetMobilePayTransportStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetMobilePayTransportStatus(CGkModulesStateList* Obj, uint Id, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetMobilePayTransportUrl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetMobilePayTransportUrl(CGkModulesStateList* Obj, uint Id, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetMobilePayTransportsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateListItemGetMobilePayTransportsCount(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetModuleAppFileVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetModuleAppFileVersion(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetModuleAppProductVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetModuleAppProductVersion(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetModuleComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetModuleComment(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetModuleType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetModuleType(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetNetAddress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ModulesStateListItemGetNetAddress(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetSettingsStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetSettingsStatus(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateListItemGetUiScreenState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ModulesStateListItemGetUiScreenState(CGkModulesStateList* Obj, uint Id);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateNoticeGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateNoticeGetCount(byte* Data, int DataSize, int ChangeKind);
    [DllImport("LibCliChief.dll", EntryPoint = "ModulesStateNoticeGetModuleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ModulesStateNoticeGetModuleId(byte* Data, int DataSize, int ChangeKind, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PayModeHotKeysGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeHotKeysGetCount(Selsavio.GkMisc.MiscAcb* HotKeys);
    [DllImport("LibCliChief.dll", EntryPoint = "PayModeHotKeysGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* PayModeHotKeysGetHint(Selsavio.GkMisc.MiscAcb* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PayModeHotKeysGetModifiers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PayModeHotKeysGetModifiers(Selsavio.GkMisc.MiscAcb* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PayModeHotKeysGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeHotKeysGetPayModeId(Selsavio.GkMisc.MiscAcb* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PayModeHotKeysGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeHotKeysGetVirtualKeyCode(Selsavio.GkMisc.MiscAcb* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PumpHotKeysGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpHotKeysGetCount(Selsavio.GkMisc.MiscAca* HotKeys);
    [DllImport("LibCliChief.dll", EntryPoint = "PumpHotKeysGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* PumpHotKeysGetHint(Selsavio.GkMisc.MiscAca* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PumpHotKeysGetModifiers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpHotKeysGetModifiers(Selsavio.GkMisc.MiscAca* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PumpHotKeysGetPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpHotKeysGetPumpId(Selsavio.GkMisc.MiscAca* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "PumpHotKeysGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpHotKeysGetVirtualKeyCode(Selsavio.GkMisc.MiscAca* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ReportFormHotKeysGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormHotKeysGetCount(Selsavio.GkMisc.MiscAcd* HotKeys);
    [DllImport("LibCliChief.dll", EntryPoint = "ReportFormHotKeysGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ReportFormHotKeysGetHint(Selsavio.GkMisc.MiscAcd* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ReportFormHotKeysGetModifiers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ReportFormHotKeysGetModifiers(Selsavio.GkMisc.MiscAcd* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ReportFormHotKeysGetReportFormId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormHotKeysGetReportFormId(Selsavio.GkMisc.MiscAcd* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ReportFormHotKeysGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ReportFormHotKeysGetVirtualKeyCode(Selsavio.GkMisc.MiscAcd* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ScreenHotKeysGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScreenHotKeysGetCount(Selsavio.GkMisc.MiscAcc* HotKeys);
    [DllImport("LibCliChief.dll", EntryPoint = "ScreenHotKeysGetHint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ScreenHotKeysGetHint(Selsavio.GkMisc.MiscAcc* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ScreenHotKeysGetModifiers", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScreenHotKeysGetModifiers(Selsavio.GkMisc.MiscAcc* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ScreenHotKeysGetUserAction", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ScreenHotKeysGetUserAction(Selsavio.GkMisc.MiscAcc* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "ScreenHotKeysGetVirtualKeyCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ScreenHotKeysGetVirtualKeyCode(Selsavio.GkMisc.MiscAcc* HotKeys, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsFileGetLegacySalesScreenParam", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SettingsFileGetLegacySalesScreenParam(global::CGasKitSettingsFileHelper* Settings);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsFileGetPumpsScreenParam", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SettingsFileGetPumpsScreenParam(global::CGasKitSettingsFileHelper* Settings);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsFileGetWindowParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SettingsFileGetWindowParams(global::CGasKitSettingsFileHelper* Settings, int* WindowState, double* Height, double* Width, double* Top, double* Left);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsFileSetLegacySalesScreenParam", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SettingsFileSetLegacySalesScreenParam(global::CGasKitSettingsFileHelper* Settings, int Columns);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsFileSetPumpsScreenParam", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SettingsFileSetPumpsScreenParam(global::CGasKitSettingsFileHelper* Settings, int Columns);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsFileSetWindowParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SettingsFileSetWindowParams(global::CGasKitSettingsFileHelper* Settings, int WindowState, double Height, double Width, double Top, double Left);
    [DllImport("LibCliChief.dll", EntryPoint = "SettingsManagerClientGetForWorkPlace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CModuleSettingsManagerObj* SettingsManagerClientGetForWorkPlace(uint ClientId, int WorkplaceId);
    [DllImport("LibCliChief.dll", EntryPoint = "StartingScreensGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StartingScreensGetCount(Selsavio.GkMisc.MiscAcf* StartingScreens);
    [DllImport("LibCliChief.dll", EntryPoint = "StartingScreensGetScreen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int StartingScreensGetScreen(Selsavio.GkMisc.MiscAcf* StartingScreens, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "StartingScreensGetUserId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StartingScreensGetUserId(Selsavio.GkMisc.MiscAcf* StartingScreens, uint Index);
    [DllImport("LibCliChief.dll", EntryPoint = "UsersPreferencesGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UsersPreferencesGetCount(Selsavio.GkMisc.MiscAcf* Preferences);
    [DllImport("LibCliChief.dll", EntryPoint = "UsersPreferencesGetSoundEffectType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UsersPreferencesGetSoundEffectType(Selsavio.GkMisc.MiscAcf* Preferences, uint User, uint Effect);
    [DllImport("LibCliChief.dll", EntryPoint = "UsersPreferencesGetSoundEffectsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UsersPreferencesGetSoundEffectsCount(Selsavio.GkMisc.MiscAcf* Preferences, uint User);
    [DllImport("LibCliChief.dll", EntryPoint = "UsersPreferencesGetSoundFileName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* UsersPreferencesGetSoundFileName(Selsavio.GkMisc.MiscAcf* Preferences, uint User, uint Effect);
    [DllImport("LibCliChief.dll", EntryPoint = "UsersPreferencesGetUserId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint UsersPreferencesGetUserId(Selsavio.GkMisc.MiscAcf* Preferences, uint User);
    [DllImport("LibCliChief.dll", EntryPoint = "UsersPreferencesIsSoundEffectEnabled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UsersPreferencesIsSoundEffectEnabled(Selsavio.GkMisc.MiscAcf* Preferences, uint User, uint Effect);
    [DllImport("LibCliChief.dll", EntryPoint = "fir", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void fir(global::std.ConfigHotKeyVector* p0, global::std.ConfigHotKeyVector* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "fit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AssignPayModeVector(global::std.PayModeVector* p0, global::std.PayModeVector* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "fiv", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void fiv(global::std.UserActionsVector* p0, global::std.UserActionsVector* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "fix", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void fix(global::std.ReportFormVector* p0, global::std.ReportFormVector* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "fiz", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void fiz(global::std.LargeRecordVector* p0, global::std.LargeRecordVector* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "fjb", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void fjb(global::std.SocketVector* p0, global::std.SocketVector* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "hms", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CopyConstructObjectHandle(global::Selsavio.ObjectHandle* p0, global::Selsavio.ObjectHandle* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "ifz", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyObjectHandleRange(global::Selsavio.ObjectHandle* p0, global::Selsavio.ObjectHandle* p1, global::CppValueCopy13* p2, global::std._Nonscalar_ptr_iterator_tag p3);
    [DllImport("LibCliChief.dll", EntryPoint = "iga", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ObjectHandle* iga(uint p0, uint p1);
    [DllImport("LibCliChief.dll", EntryPoint = "ige", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyGkArchiveList(global::Selsavio.Archivation.CModuleArchivationDefinitions.CGkArchiveListStruct* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "ihd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ObjectHandle* ihd(global::VectorIterator2 p0, global::VectorIterator2 p1, global::Selsavio.ObjectHandle* p2, global::CppValueCopy13* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "ije", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyItemPointerRange(global::std.ItemPointer* p0, global::std.ItemPointer* p1, global::std.CppValueCopy16* p2, global::std._Nonscalar_ptr_iterator_tag p3);
    [DllImport("LibCliChief.dll", EntryPoint = "ijt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyItemHolder(std.ItemHolder* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "ilf", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyRecordItemRange(global::std.RecordItem* p0, global::std.RecordItem* p1, global::std.CppValueCopy19* p2, global::std._Nonscalar_ptr_iterator_tag p3);
    [DllImport("LibCliChief.dll", EntryPoint = "ilv", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ilv(int p0);
    [DllImport("LibCliChief.dll", EntryPoint = "ilv", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ilv(uint p0);
    [DllImport("LibCliChief.dll", EntryPoint = "ilx", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ilx(int p0);
    [DllImport("LibCliChief.dll", EntryPoint = "ilx", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ilx(uint p0);
    [DllImport("LibCliChief.dll", EntryPoint = "iql", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.IteratorWf* iql(global::atd* Target, global::std.IteratorWf* Right, uint Pos, uint Count);
    [DllImport("LibCliChief.dll", EntryPoint = "iql", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.IteratorWf* iql(global::std.IteratorWf* Target, global::std.IteratorWf* Right, uint Pos, uint Count);
    [DllImport("LibCliChief.dll", EntryPoint = "irk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void irk(global::Selsavio.GkTypes.avf* p0, global::Selsavio.GkTypes.avf* p1);
    [DllImport("LibCliChief.dll", EntryPoint = "irw", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::avp* irw(uint p0, uint p1);
    [DllImport("LibCliChief.dll", EntryPoint = "isl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::avp* isl(global::atz p0, global::atz p1, global::avp* p2, global::NativeSequenceHelper* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "jiy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void jiy(global::Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsStruct.CBaseInfo* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "jme", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.blm* jme(uint p0, uint p1);
    [DllImport("LibCliChief.dll", EntryPoint = "jmf", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.blo* jmf(uint p0, uint p1);
    [DllImport("LibCliChief.dll", EntryPoint = "jmg", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.blq* jmg(uint p0, uint p1);
    [DllImport("LibCliChief.dll", EntryPoint = "jmr", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.ConfigHotKeyPointer* jmr(global::std.ConfigHotKeyIterator p0, global::std.ConfigHotKeyIterator p1, global::std.ConfigHotKeyPointer* p2, global::std.CppValueCopy03* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "jmt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.HotKeyHolderB* jmt(global::std.UserIteratorRef p0, global::std.UserIteratorRef p1, global::std.HotKeyHolderB* p2, global::std.CppValueCopy04* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "jmv", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.HotKeyHolderC* jmv(global::std.PayTypeIteratorRef p0, global::std.PayTypeIteratorRef p1, global::std.HotKeyHolderC* p2, global::std.CppValueCopy05* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "jmx", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.HotKeyHolderD* jmx(global::std.TaxSectionIteratorRef p0, global::std.TaxSectionIteratorRef p1, global::std.HotKeyHolderD* p2, global::std.CppValueCopy06* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "jmz", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.LargeRecordEntry* jmz(global::std.ReportTemplateIteratorRef p0, global::std.ReportTemplateIteratorRef p1, global::std.LargeRecordEntry* p2, global::std.CppValueCopy07* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "jnb", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::std.RangeElementAdy* jnb(global::std.SoundIteratorRef p0, global::std.SoundIteratorRef p1, global::std.RangeElementAdy* p2, global::std.CppValueCopy08* p3, global::std._Nonscalar_ptr_iterator_tag p4);
    [DllImport("LibCliChief.dll", EntryPoint = "rno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void rno(global::Selsavio.CGkArchivesList* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "rqn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool rqn(global::CGkModulesStateList.CModule.CSalesServerParams* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "rqo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool rqo(global::CGkModulesStateList.CModule.CDBaseServerParams* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "rqp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool rqp(global::CGkModulesStateList.CModule.CWorkPlaceParams* p0);
    [DllImport("LibCliChief.dll", EntryPoint = "rqs", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void rqs(global::CGkModulesStateList* p0);

    // the decompiled 32-bit code hands pointers over as int
    internal static void delete(int Pointer)
    {
        delete((void*)Pointer);
    }

}
