namespace GasKitUI.Localization.enums
{
	using VelveTo.Authorization;
	using GasKitUIResourcesCSharp;

	internal class AuthorizationStateConverter : GenericEnumConverter<AuthorizationState>
	{
	}
}
