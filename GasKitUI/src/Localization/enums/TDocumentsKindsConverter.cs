
/*
 * Closes GenericEnumConverter over TDocumentsKinds; conversion is fully inherited.
 */
namespace GasKitUI.Localization.enums
{
    using VelveTo.SalesManager;

    internal class TDocumentsKindsConverter : GenericEnumConverter<TDocumentsKinds> { }
}
