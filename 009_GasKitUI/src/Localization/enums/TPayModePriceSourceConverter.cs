namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator.PayMode;
	using GasKitUIResourcesCSharp;

	internal class TPayModePriceSourceConverter : GenericEnumConverter<TPayModePriceSource>
	{
	}
}
