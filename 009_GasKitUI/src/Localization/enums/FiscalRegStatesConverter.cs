namespace GasKitUI.Localization.enums
{
	using VelveTo.SalesManager.FiscalRegManager;
	using GasKitUIResourcesCSharp;

	internal class FiscalRegStatesConverter : GenericEnumConverter<FiscalRegStates>
	{
	}
}
