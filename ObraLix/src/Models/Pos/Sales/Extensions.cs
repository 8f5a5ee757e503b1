/*
 * Lookup helpers that return null, without throwing, when the receiver or the argument is null.
 * Otherwise they resolve a related model in one of two ways: by passing an id held on the argument
 * to a manager's FindItem, or by scanning a basket collection for the first matching item. The
 * manager helpers chain: purchase to pump, nozzle to tank, tank to fuel kind. The basket helpers
 * depend on collection order, because each returns the earliest match and ignores any later ones.
 */
namespace ObraLix.Models.Pos.Sales
{
    using System.Collections.ObjectModel;
    using System.Linq;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.PayMode;

    /// <summary>
    /// Расширения, для классов продаж
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Поиск элемента по покупке топлива.
        /// </summary>
        /// <param name="Nozzles">Колекция пистолетов.</param>
        /// <param name="FuelPurchase">Топливная покупка.</param>
        /// <returns>
        /// Покупка по топливу, если нашлась.
        /// Null, если такой строки нет.
        /// </returns>
        public static IFuelNozzle FindByPurchase(
            this ObservableCollection<IFuelNozzle> Nozzles, 
            IFuelPurchase FuelPurchase)
        {
            // A null collection counts as a lookup miss rather than an error.
            if (Nozzles == null)
            {
                return null;
            }
            if (FuelPurchase == null)
            {
                return null;
            }
            // Matches the current Num value of each nozzle against the purchase's NozzleId;
            // returns the first nozzle in collection order, or null if none match.
            return Nozzles.FirstOrDefault(Nozzle => Nozzle.Num.Value == FuelPurchase.NozzleId);
        }

        /// <summary>
        /// Поиск колонки по строке покупки.
        /// </summary>
        /// <param name="FuelPumpsManager">Менеджер колонок.</param>
        /// <param name="FuelPurchase">Топливная покупка.</param>
        /// <returns>
        /// Покупка по топливу, если нашлась.
        /// Null, если такой строки нет.
        /// </returns>
        public static IFuelPump FindItem(
            this IFuelPumpsManager FuelPumpsManager, 
            IFuelPurchase FuelPurchase)
        {
            if (FuelPurchase == null)
            {
                return null;
            }
            if (FuelPumpsManager == null)
            {
                return null;
            }
            // The pump id is read from the current value of PumpIdVal, and the result is whatever
            // the pump manager returns for that id.
            return FuelPumpsManager.FindItem(FuelPurchase.PumpIdVal.Value);
        }

        /// <summary>
        /// Поиск резервуара по пистолету.
        /// </summary>
        /// <param name="FuelTanksManager">Менеджер резервуаров.</param>
        /// <param name="FuelNozzle">Топливный пистолет.</param>
        /// <returns>
        /// Покупка по топливу, если нашлась.
        /// Null, если такой строки нет.
        /// </returns>
        public static IFuelTank FindItem(
            this IFuelTanksManager FuelTanksManager, 
            IFuelNozzle FuelNozzle)
        {
            if (FuelNozzle == null)
            {
                return null;
            }
            if (FuelTanksManager == null)
            {
                return null;
            }
            // The tank is resolved through the current value of the nozzle's TankIdVal.
            return FuelTanksManager.FindItem(FuelNozzle.TankIdVal.Value);
        }

        /// <summary>
        /// Поиск вида топлива по резервуару.
        /// </summary>
        /// <param name="FuelKindsManager">Менеджер видов топлива.</param>
        /// <param name="FuelTank">Резервуар.</param>
        /// <returns>
        /// Покупка по топливу, если нашлась.
        /// Null, если такой строки нет.
        /// </returns>
        public static IFuelKind FindItem(
            this IFuelKindsManager FuelKindsManager, 
            IFuelTank FuelTank)
        {
            if (FuelTank == null)
            {
                return null;
            }
            if (FuelKindsManager == null)
            {
                return null;
            }
            // Links tank to fuel kind through the tank's FuelKindId value, so the full chain runs
            // purchase, nozzle, tank, fuel kind.
            return FuelKindsManager.FindItem(FuelTank.FuelKindId.Value);
        }

        public static IPayMode FindItem(this IPayModeManager PayModeManager, IBasket Basket)
        {
            if (Basket == null)
            {
                return null;
            }
            if (PayModeManager == null)
            {
                return null;
            }
            // Resolves the basket's current default pay mode, not one chosen per purchase.
            return PayModeManager.FindItem(Basket.DefaultPayMode.Value);
        }

        public static IPaymentSource FirstBankCardPaymentSource(this IBasket Basket, ILog Log)
        {
            if (Basket == null)
            {
                return null;
            }

            foreach (IPaymentSource source in Basket.PaymentSources)
            {
                // The trace guard keeps the four ToSign and format arguments from being built when
                // trace output is off.
                if (Log.IsTraceNullSafe())
                {
                    Log.TraceNullSafe(
                            "FindBankCardPaymentSource() - PayModeId: {0}, PaymentSourceId: {1}, {2}isBankCard, {3}CanActivate",
                            source.PayModeId,
                            source.PaymentSourceId,
                            source.IsBankCard.ToSign(),
                            source.CanActivate.ToSign());
                }

                // A source qualifies only if it is a bank card and can be activated at the moment
                // of the scan; the first such source in PaymentSources order wins.
                if (source.IsBankCard.Value && source.CanActivate.GetVal())
                {
                    return source;
                }
            }
            return null;
        }

        public static IPaymentIncome FirstCashIncome(this IBasket Basket)
        {
            if (Basket == null)
            {
                return null;
            }
            
            // A cash income is recognised by its IncomeType being Sum; the first such income in
            // Incomes order is returned.
            return Basket.Incomes.FirstOrDefault(Income => Income.IncomeType == IncomeTypes.Sum);
        }

        public static IPaymentIncome FirstBankCardIncome(this IBasket Basket)
        {
            if (Basket == null)
            {
                return null;
            }

            // Walks the incomes in order and, for each one, searches all payment sources for a
            // bank-card source with the same PayModeId. Example: with incomes A (mode 1) and B
            // (mode 2) and one bank-card source on mode 2, A has no match, so B is returned.
            foreach (var income in Basket.Incomes)
            {
                if (Basket.PaymentSources.FirstOrDefault(Source => Source.IsBankCard.GetVal() && Source.PayModeId == income.PayModeId) != null)
                {
                    return income;                    
                }
            }
            return null;
        }

        public static IPaymentIncome FirstBonusIncome(this IBasket Basket, ILog Log)
        {
            if (Basket == null)
            {
                return null;
            }

            // Bonus incomes are picked by IncomeType Bonus, first in Incomes order.
            return Basket.Incomes.FirstOrDefault(Income => Income.IncomeType == IncomeTypes.Bonus);
        }

        public static IActivePayMode FindActivePayMode(this IBasket Basket, Id<CPayModeToken> Token)
        {
            if (Basket == null)
            {
                return null;
            }
            // Tokens are compared with ==, and the first active pay mode carrying the given token
            // is returned.
            return Basket.ActivePayModes.FirstOrDefault(ActivePyyMode => ActivePyyMode.PayModeToken == Token);
        }

        public static IPurchase FindPruchase(this IBasket Basket, Id<CPurchase> PurchaseId)
        {
            if (Basket == null)
            {
                return null;
            }
            // Matches on purchase Id; null when the basket holds no purchase with that id.
            return Basket.Purchases.FirstOrDefault(Purchase => Purchase.Id == PurchaseId);
        }
    }
}
