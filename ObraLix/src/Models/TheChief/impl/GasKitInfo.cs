/*
 * Holds a cached snapshot of licence, version, customer and permission data read from an
 * IGkGasKitInfo source. Construction only stores the source; every property keeps its default
 * (false, zero or null) until UpdateGasKitInfo runs, which re-reads all values one after another
 * and then raises Updated. Properties are written one by one with no locking, so they form a
 * consistent set only once Updated has fired, and listeners should read them from that event
 * rather than during a refresh.
 */
using System;
using VelveTo.GasKitInfo;
using CoreCli;

namespace ObraLix.Models.TheChief.impl
{
    /// <remarks />
    public class GasKitInfo : IGasKitInfo
    {
        /// <remarks />
        private readonly IGkGasKitInfo m_GkGasKitInfo;

        /// <remarks />
        public GasKitInfo(IGkGasKitInfo GkGasKitInfo)
        {
            // The source is stored without being queried or checked; a null here only surfaces as
            // a NullReferenceException on the first update.
            m_GkGasKitInfo = GkGasKitInfo;
        }

        /// <remarks />
        public bool IsDataValid { get; private set; }

        /// <remarks />
        public uint MajorVersion { get; private set; }

        /// <remarks />
        public uint MinorVersion { get; private set; }

        /// <remarks />
        public uint Revision { get; private set; }

        /// <remarks />
        public uint Build { get; private set; }

        /// <remarks />
        public DateTime? GasKitBuildTime { get; private set; }

        /// <remarks />
        public bool IsDemoMode { get; private set; }

        /// <remarks />
        public TLicenceKind GetLicenceKind { get; private set; }

        /// <remarks />
        public TLicenceState GasKitLicenceState { get; private set; }

        /// <remarks />
        public TLicenceOnlineCheckStatus GetLicenceOnlineCheckStatus { get; private set; }

        /// <remarks />
        public TLicenceFailReason GetLicenceFailReason { get; private set; }

        /// <remarks />
        public TLicenceRegional GetLicenceRegional { get; private set; }

        /// <remarks />
        public string ProductName { get; private set; }

        /// <remarks />
        public string DisplayLicenceKey { get; private set; }

        /// <remarks />
        public string DisplayGuardantKeyId { get; private set; }

        /// <remarks />
        public DateTime? LicenceExpireDate { get; private set; }

        /// <remarks />
        public DateTime? GasKitUpdateExpireDate { get; private set; }

        /// <remarks />
        public string RequiredGasKitBuildVer { get; private set; }

        /// <remarks />
        public TLicenceSupportAlarm LicenceSupportAlarm { get; private set; }

        /// <remarks />
        public TimeSpan? SupportAlarmDaysCount { get; private set; }

        /// <remarks />
        public uint FuelSellingWorkPlacesAllowedCount { get; private set; }

        /// <remarks />
        public uint GoodsSellingWorkPlacesAllowedCount { get; private set; }

        /// <remarks />
        public uint GkTerminalsAllowedCount { get; private set; }

        /// <remarks />
        public bool IsNonDemoPumpAllowed { get; private set; }

        /// <remarks />
        public bool IsNonDemoFiscalRegsAllowed { get; private set; }

        /// <remarks />
        public bool IsLevelMetersAllowed { get; private set; }

        /// <remarks />
        public bool IsLocalProcessingAllowed { get; private set; }

        /// <remarks />
        public bool IsGoodsAllowed { get; private set; }

        /// <remarks />
        public bool IsSolroZoOfficeAllowed { get; private set; }

        /// <remarks />
        public string CustomerOrganizationName { get; private set; }

        /// <remarks />
        public string CustomerOrganizationalUnitName { get; private set; }

        /// <remarks />
        public string CustomerCommonName { get; private set; }

        /// <remarks />
        public string CustomerEmailAddress { get; private set; }

        /// <remarks />
        public string CustomerCountryName { get; private set; }

        /// <remarks />
        public string CustomerStateOrProvinceName { get; private set; }

        /// <remarks />
        public string CustomerLocalityName { get; private set; }

        /// <remarks />
        public TimeSpan? FunctionalTemporaryValidInterval { get; private set; }

        /// <remarks />
        public DateTime? LicenceActivateTime { get; private set; }

        /// <remarks />
        public DateTime? LicenceValidateTime { get; private set; }

        /// <remarks />
        public DateTime? LicenceLostTime { get; private set; }

        /// <remarks />
        public DateTime? FunctionalLostTime { get; private set; }

        /// <remarks />
        public DateTime? LastLicenceOnlineCheckTime { get; private set; }

        /// <remarks />
        public Result LastLicenceOnlineCheckResult { get; private set; }

        /// <remarks />
        public string LastLicenceOnlineCheckResponse { get; private set; }

        /// <remarks />
        public TimeSpan? OnlineCheckInterval { get; private set; }

        /// <remarks />
        public TimeSpan? WaitOnlineCheckResult { get; private set; }

        /// <remarks />
        public void UpdateGasKitInfo()
        {
            // Nothing refreshes the snapshot on its own; a caller decides when to pull fresh
            // values, and each call re-reads everything and raises Updated again, even when no
            // value changed.
            DoUpdateGasKitInfo();
        }

        /// <remarks />
        public event EventHandler Updated;

        /// <remarks />
        private void DoUpdateGasKitInfo()
        {
            // IsDataValid is read first but does not gate the rest: every later value is copied
            // even when the source reports invalid data, so consumers must check IsDataValid
            // themselves.
            IsDataValid = m_GkGasKitInfo.GetIsDataValid();
            MajorVersion = m_GkGasKitInfo.GetMajorVersion();
            MinorVersion = m_GkGasKitInfo.GetMinorVersion();
            Revision = m_GkGasKitInfo.GetRevision();
            Build = m_GkGasKitInfo.GetBuild();
            // Time and date values are nullable, so the source can report each as absent; a null
            // is stored as given rather than replaced with a default.
            GasKitBuildTime = m_GkGasKitInfo.GetGasKitBuildTime();
            IsDemoMode = m_GkGasKitInfo.IsDemoMode();
            // The licence kind, state, online-check status, fail reason and regional values are
            // copied as the source's enumeration values without translation.
            GetLicenceKind = m_GkGasKitInfo.GetLicenceKind();
            GasKitLicenceState = m_GkGasKitInfo.GetLicenceState();
            GetLicenceOnlineCheckStatus = m_GkGasKitInfo.GetLicenceOnlineCheckStatus();
            GetLicenceFailReason = m_GkGasKitInfo.GetLicenceFailReason();
            GetLicenceRegional = m_GkGasKitInfo.GetLicenceRegional();
            ProductName = m_GkGasKitInfo.GetProductName();
            DisplayLicenceKey = m_GkGasKitInfo.GetDisplayLicenceKey();
            DisplayGuardantKeyId = m_GkGasKitInfo.GetDisplayGuardantKeyId();
            // Expiry dates are copied as given; no comparison with the current time happens here,
            // so judging whether they have passed is left to consumers.
            LicenceExpireDate = m_GkGasKitInfo.GetLicenceExpireDate();
            GasKitUpdateExpireDate = m_GkGasKitInfo.GetGasKitUpdateExpireDate();
            RequiredGasKitBuildVer = m_GkGasKitInfo.GetRequiredGasKitBuildVer();
            LicenceSupportAlarm = m_GkGasKitInfo.GetLicenceSupportAlarm();
            // This value is stored as a nullable TimeSpan, not a number, so consumers read its
            // Days or TotalDays part.
            SupportAlarmDaysCount = m_GkGasKitInfo.GetSupportAlarmDaysCount();
            // The three allowed counts are unsigned, so zero is the lowest value a source can
            // report.
            FuelSellingWorkPlacesAllowedCount = m_GkGasKitInfo.GetFuelSellingWorkPlacesAllowedCount();
            GoodsSellingWorkPlacesAllowedCount = m_GkGasKitInfo.GetGoodsSellingWorkPlacesAllowedCount();
            GkTerminalsAllowedCount = m_GkGasKitInfo.GetGkTerminalsAllowedCount();
            // Each feature flag is copied independently; nothing here ties them to IsDemoMode or
            // to the licence state.
            IsNonDemoPumpAllowed = m_GkGasKitInfo.IsNonDemoPumpAllowed();
            IsNonDemoFiscalRegsAllowed = m_GkGasKitInfo.IsNonDemoFiscalRegsAllowed();
            IsLevelMetersAllowed = m_GkGasKitInfo.IsLevelMetersAllowed();
            IsLocalProcessingAllowed = m_GkGasKitInfo.IsLocalProcessingAllowed();
            IsGoodsAllowed = m_GkGasKitInfo.IsGoodsAllowed();
            IsSolroZoOfficeAllowed = m_GkGasKitInfo.IsSolroZoOfficeAllowed();
            // Customer fields are plain strings copied as given, so any of them may be null or
            // empty if the source supplies that.
            CustomerOrganizationName = m_GkGasKitInfo.GetCustomerOrganizationName();
            CustomerOrganizationalUnitName = m_GkGasKitInfo.GetCustomerOrganizationalUnitName();
            CustomerCommonName = m_GkGasKitInfo.GetCustomerCommonName();
            CustomerEmailAddress = m_GkGasKitInfo.GetCustomerEmailAddress();
            CustomerCountryName = m_GkGasKitInfo.GetCustomerCountryName();
            CustomerStateOrProvinceName = m_GkGasKitInfo.GetCustomerStateOrProvinceName();
            CustomerLocalityName = m_GkGasKitInfo.GetCustomerLocalityName();
            FunctionalTemporaryValidInterval = m_GkGasKitInfo.GetFunctionalTemporaryValidInterval();
            LicenceActivateTime = m_GkGasKitInfo.GetLicenceActivateTime();
            LicenceValidateTime = m_GkGasKitInfo.GetLicenceValidateTime();
            LicenceLostTime = m_GkGasKitInfo.GetLicenceLostTime();
            FunctionalLostTime = m_GkGasKitInfo.GetFunctionalLostTime();
            // The last online check is kept as three parts, its time, its Result and its raw
            // response text, each read by a separate call.
            LastLicenceOnlineCheckTime = m_GkGasKitInfo.GetLastLicenceOnlineCheckTime();
            LastLicenceOnlineCheckResult = m_GkGasKitInfo.GetLastLicenceOnlineCheckResult();
            LastLicenceOnlineCheckResponse = m_GkGasKitInfo.GetLastLicenceOnlineCheckResponse();
            OnlineCheckInterval = m_GkGasKitInfo.GetOnlineCheckInterval();
            WaitOnlineCheckResult = m_GkGasKitInfo.GetWaitOnlineCheckResult();

            // Raised only after all assignments succeed; if any source call throws, the event is
            // skipped while properties assigned before the failure already hold new values.
            OnUpdated();
        }

        /// <remarks />
        protected void OnUpdated()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a NullReferenceException. Handlers run synchronously on
            // the thread that called UpdateGasKitInfo, with EventArgs.Empty as arguments.
            var handler = Updated; if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
