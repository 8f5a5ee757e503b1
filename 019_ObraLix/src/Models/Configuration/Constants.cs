namespace ObraLix.Models.Configuration
{
	/// <summary>
	/// Ключи подписей и описаний конфигурируемых свойств (см. <see cref="ValAttribute"/>).
	/// </summary>
	public static class Constants
	{
		public const string BarcodeCollectorProtocolsPage = "BarcodeCollectorProtocolsPage";
		public const string BarcodeCollectorProtocolsPageDesc = "BarcodeCollectorProtocolsPageDesc";
		public const string BarcodeCollectorTypes = "BarcodeCollectorTypes";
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
		public const string ConnectionTypes = "ConnectionTypes";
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
