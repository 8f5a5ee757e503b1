namespace ObraLixImpl.Models.Pos.Sales.PumpOrder
{
    using ObraLix.Models.Pos.Sales;
    using CoreCs.Values.common.Value;

    internal static class SaleBasketSpec
    {
        public static bool IsQualifiedToAddOrder(IBasket Basket)
        {
            if (!IsSaleBasket(Basket))
            {
                return false;
            }
            
            if (Basket.IsActive.GetVal() && !Basket.IsLegacyEmpty.GetVal())
            {
                return true;
            }

            return false;
        }

        public static bool IsQualifiedToRemoveOrder(IBasket Basket)
        {
            if (!IsSaleBasket(Basket))
            {
                return false;
            }
            
            // even if the basket is not ready (active), after removing a order (purchase) it (basket) may not pass the first clause of IsSaleBasket
            return true;
        }

        private static bool IsSaleBasket(IBasket Basket)
        {
            if (Basket == null)
            {
                return false;
            }

            if (!Basket.IsBasketForSales.GetVal())
            {
                return false;
            }

            return true;
        }
    }
}
