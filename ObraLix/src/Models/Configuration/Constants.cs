namespace ObraLix.Models.Configuration
{
	/// <summary>
	/// Ключи подписей и описаний конфигурируемых свойств (см. <see cref="ValAttribute"/>).
	/// </summary>
	public static class Constants
	{
		public const string BarcodeCollectorProtocolsPage = "BarcodeCollectorProtocolsPage";
		public const string BarcodeCollectorProtocolsPageDesc = "BarcodeCollectorProtocolsPageDesc";
		public static class BarcodeCollectorTypes
		{
			public static class Atol
			{
				public const string UrlPage = "BarcodeCollectorTypes.Atol.UrlPage";
				public const string UrlPageDesc = "BarcodeCollectorTypes.Atol.UrlPageDesc";
			}
			public static class CipherLab
			{
				public const string BaudRatePage = "BarcodeCollectorTypes.CipherLab.BaudRatePage";
				public const string BaudRatePageDesc = "BarcodeCollectorTypes.CipherLab.BaudRatePageDesc";
				public const string ComPortPage = "BarcodeCollectorTypes.CipherLab.ComPortPage";
				public const string ComPortPageDesc = "BarcodeCollectorTypes.CipherLab.ComPortPageDesc";
			}
			public static class Cleverence
			{
				public const string DeviceIdPage = "BarcodeCollectorTypes.Cleverence.DeviceIdPage";
				public const string DeviceIdPageDesc = "BarcodeCollectorTypes.Cleverence.DeviceIdPageDesc";
				public const string UrlPage = "BarcodeCollectorTypes.Cleverence.UrlPage";
				public const string UrlPageDesc = "BarcodeCollectorTypes.Cleverence.UrlPageDesc";
			}
		}
		public const string BillAcceptorProtocolsDescPage = "BillAcceptorProtocolsDescPage";
		public const string BillAcceptorProtocolsPage = "BillAcceptorProtocolsPage";
		public const string BillPermissionPage = "BillPermissionPage";
		public const string BillPermissionPageDesc = "BillPermissionPageDesc";
		public const string CanCheckConnectionPage = "CanCheckConnectionPage";
		public const string CanCheckConnectionPageDesc = "CanCheckConnectionPageDesc";
		public const string CanEnumDevicesPage = "CanEnumDevicesPage";
		public const string CanEnumDevicesPageDesc = "CanEnumDevicesPageDesc";
		public const string ComPortBaudRatePage = "ComPortBaudRatePage";
		public const string ComPortBaudRatePageDesc = "ComPortBaudRatePageDesc";
		public const string ComPortNumberPage = "ComPortNumberPage";
		public const string ComPortNumberPageDesc = "ComPortNumberPageDesc";
		public static class ConnectionTypes
		{
			public const string RNdisPage = "ConnectionTypes.RNdisPage";
			public const string RNdisPageDesc = "ConnectionTypes.RNdisPageDesc";
		}
		public const string DenominationPage = "DenominationPage";
		public const string DenominationPageDesc = "DenominationPageDesc";
		public const string EscrowPage = "EscrowPage";
		public const string EscrowPageDesc = "EscrowPageDesc";
		public const string IsDeviceOnlinePage = "IsDeviceOnlinePage";
		public const string IsDeviceOnlinePageDesc = "IsDeviceOnlinePageDesc";
		public const string ModuleIdPage = "ModuleIdPage";
		public const string ModuleIdPageDesc = "ModuleIdPageDesc";
		public const string ParamsPage = "ParamsPage";
		public const string ParamsPageDesc = "ParamsPageDesc";
		public const string PermissibleQuantityPage = "PermissibleQuantityPage";
		public const string PermissibleQuantityPageDesc = "PermissibleQuantityPageDesc";
		public const string ReferenceLiveMinutesDesc = "ReferenceLiveMinutesDesc";
		public const string ReferenceLiveMinutesPage = "ReferenceLiveMinutesPage";
		public const string SecurityModePage = "SecurityModePage";
		public const string SecurityModePageDesc = "SecurityModePageDesc";
		public const string ServiceSslDesc = "ServiceSslDesc";
		public const string ServiceSslPage = "ServiceSslPage";
		public const string ServiceUrlConfigPage = "ServiceUrlConfigPage";
		public const string ServiceUrlConfigPageDesc = "ServiceUrlConfigPageDesc";
		public const string TerminalKeyDesc = "TerminalKeyDesc";
		public const string TerminalKeyPage = "TerminalKeyPage";
		public const string TokenPasswordDesc = "TokenPasswordDesc";
		public const string TokenPasswordPage = "TokenPasswordPage";
	}
}
