/*
 * Exposes product and licence information through separate getters: build version parts, licence
 * kind and state, allowed counts and features, customer identity fields and online-check timing.
 */
namespace VelveTo.GasKitInfo
{   using System;
    using CoreCli;
    using CoreCs.BaseTypes;

    


    public interface IGkGasKitInfo
    {
        //-------------- Production info ---------------
        bool  GetIsDataValid();
        /// <summary>
        /// The version comes as four separate uint parts that a caller must combine itself.
        /// </summary>
        uint GetMajorVersion();
        uint GetMinorVersion();
        uint GetRevision();
        uint GetBuild();
        /// <summary>
        /// Nullable, so a caller must handle the case where no build time is returned.
        /// </summary>
        DateTime? GetGasKitBuildTime();

        //-------------- License ---------------
        bool IsDemoMode();


        TLicenceKind GetLicenceKind();


        TLicenceState GetLicenceState();


        TLicenceOnlineCheckStatus GetLicenceOnlineCheckStatus();


        TLicenceFailReason GetLicenceFailReason();


        TLicenceRegional GetLicenceRegional();

        String GetProductName();


        String GetDisplayLicenceKey();


        String GetDisplayGuardantKeyId();

        DateTime? GetLicenceExpireDate();


        DateTime? GetGasKitUpdateExpireDate();


        String GetRequiredGasKitBuildVer();


        TLicenceSupportAlarm GetLicenceSupportAlarm();


        TimeSpan? GetSupportAlarmDaysCount();


        /// <summary>
        /// Allowances are uint counts, so zero is a possible value and no negative limit can be
        /// expressed.
        /// </summary>
        uint GetFuelSellingWorkPlacesAllowedCount();


        uint GetGoodsSellingWorkPlacesAllowedCount();


        uint GetGkTerminalsAllowedCount();


        /// <summary>
        /// Each feature permission is a plain bool flag with its own call.
        /// </summary>
        bool IsNonDemoPumpAllowed();


        bool IsNonDemoFiscalRegsAllowed();


        bool IsLevelMetersAllowed();


        bool IsLocalProcessingAllowed();


        bool IsGoodsAllowed();
        

        bool IsSolroZoOfficeAllowed();


        

        /// <summary>
        /// Customer identity fields come back as separate strings, one per call.
        /// </summary>
        String GetCustomerOrganizationName();

        
        String GetCustomerOrganizationalUnitName();
        
        String GetCustomerCommonName();


        String GetCustomerEmailAddress();


        String GetCustomerCountryName();


        String GetCustomerStateOrProvinceName();


        String GetCustomerLocalityName();


        TimeSpan? GetFunctionalTemporaryValidInterval();


        DateTime? GetLicenceActivateTime();


        DateTime? GetLicenceValidateTime();
        

        DateTime? GetLicenceLostTime();


        DateTime? GetFunctionalLostTime();


        DateTime? GetLastLicenceOnlineCheckTime();


        /// <summary>
        /// The last online check is reported both as a Result and as a raw response string.
        /// </summary>
        Result GetLastLicenceOnlineCheckResult();


        String GetLastLicenceOnlineCheckResponse();


        TimeSpan? GetOnlineCheckInterval();


        TimeSpan? GetWaitOnlineCheckResult();
    }
}
