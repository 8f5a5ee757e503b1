namespace GasKitUI.Localization.enums
{
	using ObraLix.Services.GkStatus;
	using GasKitUIResourcesCSharp;

	class GkEventsConverter : GenericEnumConverter<GkEvents>
	{
	}
}
