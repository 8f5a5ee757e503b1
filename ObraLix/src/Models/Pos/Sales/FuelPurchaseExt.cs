/*
 * Identifies the shared null fuel purchase by reference: the test is true only for that exact
 * singleton and false for a null reference.
 */
namespace ObraLix.Models.Pos.Sales
{
    using ObraLix.Models.Pos.Fuel;

    /// <summary>
    /// Расширение для топливной покупки
    /// </summary>
    public static class FuelPurchaseExt
    {
        public static bool IsNullFuelPurchase(this IFuelPurchase FuelPurchase)
        {
            return ReferenceEquals(FuelPurchase, NullFuelPurchase.Instance);
        }
    }
}
