/*
 * Declares a read-only view of product build and licence data. It covers version parts, demo mode,
 * licence kind, state and failure reasons, allowed counts, feature flags, customer identity
 * fields, licence timestamps and the last online check. Apart from UpdateGasKitInfo and the
 * Updated event every member is a getter, so callers cannot change this data through the
 * interface.
 */
using System;
using VelveTo.GasKitInfo;
using CoreCli;

namespace ObraLix.Models.TheChief
{
    public interface IGasKitInfo
    {
        bool IsDataValid { get; }

        /// <summary>
        /// The running version comes as four unsigned parts, while RequiredGasKitBuildVer is a
        /// string, so comparing them means converting one form into the other.
        /// </summary>
        uint MajorVersion { get; }
        uint MinorVersion { get; }
        uint Revision { get; }
        uint Build { get; }
        DateTime? GasKitBuildTime { get; }
        bool IsDemoMode { get; }

        TLicenceKind GetLicenceKind { get; }
        TLicenceState GasKitLicenceState { get; }
        TLicenceOnlineCheckStatus GetLicenceOnlineCheckStatus { get; }
        TLicenceFailReason GetLicenceFailReason { get; }
        TLicenceRegional GetLicenceRegional { get; }
        string ProductName { get; }
        string DisplayLicenceKey { get; }
        string DisplayGuardantKeyId { get; }
        DateTime? LicenceExpireDate { get; }
        DateTime? GasKitUpdateExpireDate { get; }
        string RequiredGasKitBuildVer { get; }
        TLicenceSupportAlarm LicenceSupportAlarm { get; }
        /// <summary>
        /// This is a nullable TimeSpan, not a day count. For example, 3 days 12 hours gives Days 3
        /// and TotalDays 3.5, and null has to be handled first.
        /// </summary>
        TimeSpan? SupportAlarmDaysCount { get; }

        /// <summary>
        /// The counts are unsigned, so in unchecked code subtracting a larger used count, such as
        /// 2u - 3u, gives 4294967295 rather than -1.
        /// </summary>
        uint FuelSellingWorkPlacesAllowedCount { get; }
        uint GoodsSellingWorkPlacesAllowedCount { get; }

        uint GkTerminalsAllowedCount { get; }
        bool IsNonDemoPumpAllowed { get; }
        bool IsNonDemoFiscalRegsAllowed { get; }
        bool IsLevelMetersAllowed { get; }
        bool IsLocalProcessingAllowed { get; }
        bool IsGoodsAllowed { get; }
        bool IsSolroZoOfficeAllowed { get; }

        string CustomerOrganizationName { get; }
        string CustomerOrganizationalUnitName { get; }
        string CustomerCommonName { get; }
        string CustomerEmailAddress { get; }
        string CustomerCountryName { get; }
        string CustomerStateOrProvinceName { get; }
        string CustomerLocalityName { get; }

        TimeSpan? FunctionalTemporaryValidInterval { get; }

        DateTime? LicenceActivateTime { get; }
        DateTime? LicenceValidateTime { get; }
        DateTime? LicenceLostTime { get; }
        DateTime? FunctionalLostTime { get; }

        DateTime? LastLicenceOnlineCheckTime { get; }
        Result LastLicenceOnlineCheckResult { get; }
        string LastLicenceOnlineCheckResponse { get; }

        TimeSpan? OnlineCheckInterval { get; }
        TimeSpan? WaitOnlineCheckResult { get; }

        void UpdateGasKitInfo();
        
        event EventHandler Updated;
    }
}
