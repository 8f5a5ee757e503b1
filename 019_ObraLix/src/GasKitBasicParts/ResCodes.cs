using CoreCli;

namespace GasKitBasicParts
{
    /// <summary>
    /// Result codes of the legacy sales screen (cast to Result by the LegacySales data classes).
    /// </summary>
    public static class ResCodes
    {
        public const ResCode BasketNotFound = ResCode.BasketNotFound;
        public const ResCode FuelPurchaseNotFound = ResCode.FuelPurchaseNotFound;
    }
}
