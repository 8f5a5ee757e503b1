/*
 * Tells whether a basket is the shared null-basket singleton.
 */
namespace ObraLix.Models.Pos.Sales
{
    public static class BasketExt
    {
        public static bool IsNullBasket(IBasket Basket)
        {
            return Basket == NullBasket.Instance;
        }
    }
}
