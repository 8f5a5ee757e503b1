namespace GasKitUI.Localization.enums
{
	using VelveTo.Common.Enums;
	using GasKitUIResourcesCSharp;

	internal class TPayKindConverter : GenericEnumConverter<TPayKind>
	{
	}
}
