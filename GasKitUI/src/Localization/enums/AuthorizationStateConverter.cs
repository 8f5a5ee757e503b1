/*
 * Supplies a GenericEnumConverter for AuthorizationState, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Authorization;

	internal class AuthorizationStateConverter : GenericEnumConverter<AuthorizationState>
	{
	}
}
