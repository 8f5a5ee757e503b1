/*
 * Exposes licence and customer fields plus a Back command. The class has no constructor body, so
 * every property keeps its default: false flags, zero counts, null strings and a null command.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VelveTo;
using GasKitInfo = VelveTo.GasKitInfo;
using LibCsMvvm.Commands;

namespace GasKitUI.ViewModels
{
	[ExcludeFromCodeCoverage]
	internal class DesignLicenceInfoViewModel
	{

		public GasKitInfo.TLicenceState GasKitLicenceState { get; private set; }
		public GasKitInfo.TLicenceKind GetLicenceKind { get; private set; }
		public bool IsSerialNumberValid { get; private set; }
		public string SerialNumber { get; private set; }
		public string LicenceKey { get; private set; }
		public string ProductName { get; private set; }
		/// <summary>
		/// This DateTime is not nullable, so unlike the about view's nullable expiry date it reads
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime LicenceExpireDate { get; private set; }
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
		/// <summary>
		/// Back stays null, so a button bound to it has no command to run.
		/// </summary>
		public ICommand Back { get; private set; }

	}
}
