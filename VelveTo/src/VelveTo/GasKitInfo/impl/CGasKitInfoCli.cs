using System;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCli.Log;

namespace VelveTo.GasKitInfo.impl
{
    /// <summary>
    /// The GasKit product and licence information that the authorization client received from the core
    /// service: each getter asks the native authorization client; nothing is decided here.
    /// </summary>
    internal class CGasKitInfoCli : IGkGasKitInfo
    {
        private IGkLog m_Log;

        public CGasKitInfoCli(IGkLog Log)
        {
            m_Log = Log.Duplicate("CGasKitInfoCli");
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetIsDataValid()
        {
            return Module1.GasKitInfoGetIsDataValid();
        }

        public virtual uint GetMajorVersion()
        {
            return Module1.GasKitInfoGetMajorVersion();
        }

        public virtual uint GetMinorVersion()
        {
            return Module1.GasKitInfoGetMinorVersion();
        }

        public virtual uint GetRevision()
        {
            return Module1.GasKitInfoGetRevision();
        }

        public virtual uint GetBuild()
        {
            return Module1.GasKitInfoGetBuild();
        }

        public virtual unsafe DateTime? GetGasKitBuildTime()
        {
            double Time;
            return Module1.GasKitInfoGetGasKitBuildTime(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsDemoMode()
        {
            return Module1.GasKitInfoIsDemoMode();
        }

        public virtual TLicenceKind GetLicenceKind()
        {
            return (TLicenceKind)Module1.GasKitInfoGetLicenceKind();
        }

        public virtual TLicenceState GetLicenceState()
        {
            return (TLicenceState)Module1.GasKitInfoGetLicenceState();
        }

        public virtual TLicenceOnlineCheckStatus GetLicenceOnlineCheckStatus()
        {
            return (TLicenceOnlineCheckStatus)Module1.GasKitInfoGetLicenceOnlineCheckStatus();
        }

        public virtual TLicenceFailReason GetLicenceFailReason()
        {
            return (TLicenceFailReason)Module1.GasKitInfoGetLicenceFailReason();
        }

        public virtual TLicenceRegional GetLicenceRegional()
        {
            return (TLicenceRegional)Module1.GasKitInfoGetLicenceRegional();
        }

        public virtual unsafe String GetProductName()
        {
            return new string(Module1.GasKitInfoGetProductName());
        }

        public virtual unsafe String GetDisplayLicenceKey()
        {
            return new string(Module1.GasKitInfoGetDisplayLicenceKey());
        }

        public virtual unsafe String GetDisplayGuardantKeyId()
        {
            return new string(Module1.GasKitInfoGetDisplayGuardantKeyId());
        }

        public virtual unsafe DateTime? GetLicenceExpireDate()
        {
            double Time;
            return Module1.GasKitInfoGetLicenceExpireDate(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual unsafe DateTime? GetGasKitUpdateExpireDate()
        {
            double Time;
            return Module1.GasKitInfoGetGasKitUpdateExpireDate(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual unsafe String GetRequiredGasKitBuildVer()
        {
            return new string(Module1.GasKitInfoGetRequiredGasKitBuildVer());
        }

        public virtual TLicenceSupportAlarm GetLicenceSupportAlarm()
        {
            return (TLicenceSupportAlarm)Module1.GasKitInfoGetLicenceSupportAlarm();
        }

        public virtual unsafe TimeSpan? GetSupportAlarmDaysCount()
        {
            double Seconds;
            return Module1.GasKitInfoGetSupportAlarmDaysCount(&Seconds) ? TimeSpan.FromSeconds(Seconds) : (TimeSpan?)null;
        }

        public virtual uint GetFuelSellingWorkPlacesAllowedCount()
        {
            return Module1.GasKitInfoGetFuelSellingWorkPlacesAllowedCount();
        }

        public virtual uint GetGoodsSellingWorkPlacesAllowedCount()
        {
            return Module1.GasKitInfoGetGoodsSellingWorkPlacesAllowedCount();
        }

        public virtual uint GetGkTerminalsAllowedCount()
        {
            return Module1.GasKitInfoGetGkTerminalsAllowedCount();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNonDemoPumpAllowed()
        {
            return Module1.GasKitInfoIsNonDemoPumpAllowed();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNonDemoFiscalRegsAllowed()
        {
            return Module1.GasKitInfoIsNonDemoFiscalRegsAllowed();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsLevelMetersAllowed()
        {
            return Module1.GasKitInfoIsLevelMetersAllowed();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsLocalProcessingAllowed()
        {
            return Module1.GasKitInfoIsLocalProcessingAllowed();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsGoodsAllowed()
        {
            return Module1.GasKitInfoIsGoodsAllowed();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsSolroZoOfficeAllowed()
        {
            return Module1.GasKitInfoIsSolroZoOfficeAllowed();
        }

        public virtual unsafe String GetCustomerOrganizationName()
        {
            return new string(Module1.GasKitInfoGetCustomerOrganizationName());
        }

        public virtual unsafe String GetCustomerOrganizationalUnitName()
        {
            return new string(Module1.GasKitInfoGetCustomerOrganizationalUnitName());
        }

        public virtual unsafe String GetCustomerCommonName()
        {
            return new string(Module1.GasKitInfoGetCustomerCommonName());
        }

        public virtual unsafe String GetCustomerEmailAddress()
        {
            return new string(Module1.GasKitInfoGetCustomerEmailAddress());
        }

        public virtual unsafe String GetCustomerCountryName()
        {
            return new string(Module1.GasKitInfoGetCustomerCountryName());
        }

        public virtual unsafe String GetCustomerStateOrProvinceName()
        {
            return new string(Module1.GasKitInfoGetCustomerStateOrProvinceName());
        }

        public virtual unsafe String GetCustomerLocalityName()
        {
            return new string(Module1.GasKitInfoGetCustomerLocalityName());
        }

        public virtual unsafe TimeSpan? GetFunctionalTemporaryValidInterval()
        {
            double Seconds;
            return Module1.GasKitInfoGetFunctionalTemporaryValidInterval(&Seconds) ? TimeSpan.FromSeconds(Seconds) : (TimeSpan?)null;
        }

        public virtual unsafe DateTime? GetLicenceActivateTime()
        {
            double Time;
            return Module1.GasKitInfoGetLicenceActivateTime(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual unsafe DateTime? GetLicenceValidateTime()
        {
            double Time;
            return Module1.GasKitInfoGetLicenceValidateTime(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual unsafe DateTime? GetLicenceLostTime()
        {
            double Time;
            return Module1.GasKitInfoGetLicenceLostTime(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual unsafe DateTime? GetFunctionalLostTime()
        {
            double Time;
            return Module1.GasKitInfoGetFunctionalLostTime(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual unsafe DateTime? GetLastLicenceOnlineCheckTime()
        {
            double Time;
            return Module1.GasKitInfoGetLastLicenceOnlineCheckTime(&Time) ? DateTime.FromOADate(Time) : (DateTime?)null;
        }

        public virtual Result GetLastLicenceOnlineCheckResult()
        {
            return new Result(Module1.GasKitInfoGetLastLicenceOnlineCheckResult());
        }

        public virtual unsafe String GetLastLicenceOnlineCheckResponse()
        {
            return new string(Module1.GasKitInfoGetLastLicenceOnlineCheckResponse());
        }

        public virtual unsafe TimeSpan? GetOnlineCheckInterval()
        {
            double Seconds;
            return Module1.GasKitInfoGetOnlineCheckInterval(&Seconds) ? TimeSpan.FromSeconds(Seconds) : (TimeSpan?)null;
        }

        public virtual unsafe TimeSpan? GetWaitOnlineCheckResult()
        {
            double Seconds;
            return Module1.GasKitInfoGetWaitOnlineCheckResult(&Seconds) ? TimeSpan.FromSeconds(Seconds) : (TimeSpan?)null;
        }
    }
}
