/*
 * Exposes version, licence, updater and third-party licence properties whose values are all fixed
 * when the object is built, because every setter is private and only the constructor writes any of
 * them. The constructor fills the four version parts and SerialNumber. Every other property keeps
 * its type's default: false for flags, zero for counts and enums, and null for strings, nullable
 * dates and intervals, and interface-typed values. The class raises no change notifications, so a
 * bound view reads each value once and never sees it change.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Catel.IoC;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using VelveTo;
using GasKitInfo = VelveTo.GasKitInfo;
using ObraLix.Models.ModulesAgent.AutoUpdateManager;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.ViewModels
{
	/// <summary>
	/// Code coverage tools skip this class, so it adds nothing to coverage figures.
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class DesignAboutViewModel
	{
		#region Constructor
		/// <summary>
		/// Sets only Major, Minor, Build and Revision and the serial number. Anything reading the
		/// other properties gets defaults, for example false from IsFullWorkMode and null from
		/// LicenceKey.
		/// </summary>
		public DesignAboutViewModel()
		{
			MajorVersion = 8954;
			MinorVersion = 3029;
			Build = 3445;
			Revision = 2367;
			SerialNumber = "DRFT-REWW-EERT-TTTT";
		}
		#endregion

		#region Main Parameters
		/// <summary>
		/// Build is declared before MajorVersion, but declaration order has no effect. Each part is
		/// a uint, so negative parts cannot be stored.
		/// </summary>
		public uint Build { get; private set; }
		public uint MajorVersion { get; private set; }
		public uint MinorVersion { get; private set; }
		public uint Revision { get; private set; }
		#endregion

		#region Licence Parameters
		/// <summary>
		/// None of the three mode flags is assigned, so all read false together, and no mode is
		/// reported as active.
		/// </summary>
		public bool IsDemoMode { get; private set; }
		public bool IsFullWorkMode { get; private set; }
		public bool IsRestrictedWorkMode { get; private set; }
		public GasKitInfo.TLicenceState GasKitLicenceState { get; private set; }
		public GasKitInfo.TLicenceKind GetLicenceKind { get; private set; }
		public GasKitInfo.TLicenceOnlineCheckStatus GetLicenceOnlineCheckStatus { get; private set; }
		public bool IsActivatedWithCertificate { get; private set; }
		public bool IsActivatedWithGuardantKey { get; private set; }
		/// <summary>
		/// SerialNumber is filled while this flag stays false, so a view reading both shows a
		/// serial number marked as not valid.
		/// </summary>
		public bool IsSerialNumberValid { get; private set; }
		public bool NeedsOnlineCheck { get; private set; }
		public string SerialNumber { get; private set; }
		public string LicenceKey { get; private set; }
		public string ProductName { get; private set; }
		public string DisplayLicenceKey { get; private set; }
		public string DisplayGuardantKeyId { get; private set; }
		/// <summary>
		/// A null here means no expiry date is shown. The same holds for every nullable DateTime
		/// and TimeSpan below.
		/// </summary>
		public DateTime? LicenceExpireDate { get; private set; }
		public uint FuelSellingWorkPlacesAllowedCount { get; private set; }
		public uint GoodsSellingWorkPlacesAllowedCount { get; private set; }
		public uint GkTerminalsAllowedCount { get; private set; }
		public bool IsNonDemoPumpAllowed { get; private set; }
		public bool IsTokheimAsiaPumpsOnly { get; private set; }
		public bool IsNonDemoFiscalRegsAllowed { get; private set; }
		public bool IsLevelMetersAllowed { get; private set; }
		public bool IsManagerWorkplaceAllowed { get; private set; }
		public bool IsGoodsManagerAllowed { get; private set; }
		public bool IsSolroZoOfficeAllowed { get; private set; }
		public string CustomerOrganizationName { get; private set; }
		public string CustomerOrganizationalUnitName { get; private set; }
		public string CustomerCommonName { get; private set; }
		public string CustomerEmailAddress { get; private set; }
		public string CustomerCountryName { get; private set; }
		public string CustomerStateOrProvinceName { get; private set; }
		public string CustomerLocalityName { get; private set; }
		public TimeSpan? FunctionalTemporaryValidInterval { get; private set; }
		/// <summary>
		/// Stays null, so a binding that walks into this volume's members finds nothing to show.
		/// </summary>
		public IVolume LicenceRestrictedMaxOrderVolume { get; private set; }
		public uint LicenceRestrictedMaxPurchasesCount { get; private set; }
		public DateTime? LicenceActivateTime { get; private set; }
		public DateTime? LicenceValidateTime { get; private set; }
		public DateTime? LastLicenceOnlineCheckTime { get; private set; }
		public Result LastLicenceOnlineCheckResult { get; private set; }
		public DateTime? LicenceLostTime { get; private set; }
		public DateTime? FunctionalLostTime { get; private set; }
		public TimeSpan? OnlineCheckInterval { get; private set; }
		public TimeSpan? WaitOnlineCheckResult { get; private set; }
		public DateTime? NextOnlineCheckTime { get; private set; }
		public PermissionAllowedState GetSolroZoOfficeAllowedState { get; private set; }
		public PermissionAllowedState GetLocalProcessingAllowedState { get; private set; }
		public PermissionAllowedState GetGoodsManagerAllowed { get; private set; }
		#endregion

		#region Updater Parameters
		/// <summary>
		/// CurrentState, VersionActualInfoData and AutoUpdateDownloadData are all left null.
		/// </summary>
		public CoreCs.Values.common.Value.IValue<VelveTo.ModulesAgent.TActivationState> CurrentState { get; private set; }
		public IVersionActualInfoData VersionActualInfoData { get; private set; }
		public IAutoUpdateDownloadData AutoUpdateDownloadData { get; private set; }
		#endregion

		#region Libraries
		/// <summary>
		/// All eight third-party licence texts stay null, so any text block bound to them stays
		/// empty.
		/// </summary>
		public string ThirdPartyLicenceCatel { get; private set; }
		public string ThirdPartyLicenceCefSharp { get; private set; }
		public string ThirdPartyLicenceEPPlus { get; private set; }
		public string ThirdPartyLicenceInfralutionLocalizationWpf { get; private set; }
		public string ThirdPartyLicenceInputSimulator { get; private set; }
		public string ThirdPartyLicenceWPFToolkitExtended { get; private set; }
		public string ThirdPartyLicencezlib { get; private set; }
		public string ThirdPartyLicenceTinyXml2 { get; private set; }
		#endregion
	}
}
