/*
 * Closes GenericEnumConverter over TBankCardAuthorizationProgressStates; conversion is inherited.
 */
using VelveTo.SalesManager.BasketManager;

namespace GasKitUI.Localization.enums
{
    internal class TBankCardAuthorizationProgressStatesConverter : GenericEnumConverter<TBankCardAuthorizationProgressStates> { }
}
