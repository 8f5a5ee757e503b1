namespace VelveTo.Configurator
{
	public enum ConfigurationSections
	{
		CSGeneral, // Общие параметры по умолчанию

		CSModules,
		CSPumps,
		CSTanks,
		CSFuelKinds,
		CSLevelMeters,
		CSPumpChannels,
		CSFiscalRegs,
		CSLmChannels,
		CSScanners,
		CSTradeDisplays,
		CSBankCardTerminals,
		CSBillAcceptors,
		CSBarcodeCollectors,
		CSPinPads,
		CSDiscounts,
		CSPayModes,
		CSUsers,
		CSAccessRoles,
		CSWorkPlaces,
		CSGkTerminals,
		CSGeneralSettings,
		CSComputers,
		CSSaler,
		CSHotKeys,
		CSVersions,
		CSReports,
		CSReportForms,
		CSDepartments,
		CSUnitControllers,
		CSTsTerminals,
		CSServiceFuelerWps,

		CSCount, // Всегда в конце
	};
}
