/*
 * Supplies GenericEnumConverter for FiscalRegOperationKinds, adding no members of its own.
 */
using ObraLix.ViewModels.Pos;

namespace GasKitUI.Localization.enums
{
    public class FiscalRegOperationKindsConverter:GenericEnumConverter<FiscalRegOperationKinds>
    {
    }
}
