namespace GasKitUI.Localization.enums
{
	using VelveTo.Common.Enums;
	using GasKitUIResourcesCSharp;

	internal class TStornoKindConverter : GenericEnumConverter<TStornoKind>
	{
	}
}
