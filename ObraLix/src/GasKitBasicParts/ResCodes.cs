using CoreCli;

namespace GasKitBasicParts
{
    /// <summary>
    /// Result codes of the legacy sales screen and the sales screens (cast to Result by their callers).
    /// </summary>
    public static class ResCodes
    {
        public const ResCode BasketNotFound = ResCode.BasketNotFound;
        public const ResCode FuelPurchaseNotFound = ResCode.FuelPurchaseNotFound;
        public const ResCode NotValidState = ResCode.NotValidState;
    }
}
