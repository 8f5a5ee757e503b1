/*
 * Matches a basket's fuel purchases against the search query using data reached through the fuel
 * equipment. The purchase leads to its pump, the pump's nozzles to the nozzle used, the nozzle to
 * its tank, and the tank to its fuel kind. For each fuel purchase it tests, in order, the pump,
 * nozzle and tank numbers, then the fuel kind's names, then the purchase's quantities, money sums
 * and price formatted as numbers. Goods purchases never match here, and the loop over purchases
 * comes from the base matcher.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using CoreCs.Units.common.v2;

namespace ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters
{
    internal class FuelDataMatcher : BasePurchaseMatcher
    {
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;

        public FuelDataMatcher(IFuelPumpsManager FuelPumpsManager, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager, ILog Log)
            : base(Log)
        {
            m_FuelPumpsManager = FuelPumpsManager;
            m_FuelTanksManager = FuelTanksManager;
            m_FuelKindsManager = FuelKindsManager;
        }

        /// <summary>
        /// Goods purchases are left to other matchers, so this one always reports no match for
        /// them.
        /// </summary>
        protected override bool ProcessGoodsPurchase(string SearchQuery, IPurchase Purchase)
        {
            return false;
        }

        /// <summary>
        /// The chain stops with no match when the purchase cannot be used as a fuel purchase, its
        /// pump is not found, or none of the pump's nozzles belongs to the purchase. A missing tank
        /// or fuel kind does not stop it here, because the helpers that use them check for null.
        /// </summary>
        protected override bool ProcessFuelPurchase(string SearchQuery, IPurchase Purchase)
        {
            IFuelPurchase fuelPurchase = ToFuelPurchase(Purchase);
            if (fuelPurchase == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "FuelPurchase is null");
                return false;
            }
            IFuelPump purchasePump = GetFuelPump(fuelPurchase);
            if (purchasePump == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "purchasePump is null");
                return false;
            }
            IFuelNozzle purchaseNozzle = purchasePump.Nozzles.FindByPurchase(fuelPurchase);
            if (purchaseNozzle == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "purchaseNozzle is null");
                return false;
            }
            // With a null tank, CheckNumMatch returns false before comparing any number, so even
            // the pump and nozzle numbers are not tried. The fuel kind and order checks still run.
            IFuelTank tank = m_FuelTanksManager.FindItem(purchaseNozzle);
            IFuelKind kind = m_FuelKindsManager.FindItem(tank);
            // Number checks run first, then fuel kind names, then order values; the first check
            // that succeeds returns true.
            if (CheckNumMatch(SearchQuery, purchasePump, purchaseNozzle, tank))
                return true;
            if (CheckFuelKindMatch(SearchQuery, kind))
                return true;
            if (CheckOrder(SearchQuery, fuelPurchase))
                return true;
            return false;
        }

        /// <summary>
        /// Tests the current quantity and base sum, the expected order sum and volume, the ordered
        /// quantity and base sum, and the base price, in that order. Each value is turned into text
        /// before comparing, and the first hit returns true.
        /// </summary>
        private bool CheckOrder(string SearchQuery, IFuelPurchase FuelPurchase)
        {
            if (FuelPurchase == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "FuelPurchase is null");
                return false;
            }
            if (ContainsQuery(SearchQuery, FuelPurchase.DisplayCurrentQuantity))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayCurrentQuantity matched");
                return true;
            }
            if (ContainsQuery(SearchQuery, FuelPurchase.DisplayCurrentBaseSumMoney))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayCurrentSumMoney matched");
                return true;
            }

            if (ContainsQuery(SearchQuery, FuelPurchase.DisplayExpectedOrderSumMoney))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayExpectedOrderSumMoney matched");
                return true;
            }
            if (ContainsQuery(SearchQuery, FuelPurchase.DisplayExpectedOrderVolume))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayExpectedOrderVolume matched");
                return true;
            }

            if (ContainsQuery(SearchQuery, FuelPurchase.DisplayOrderredQuantity))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayOrderredQuantity matched");
                return true;
            }
            if (ContainsQuery(SearchQuery, FuelPurchase.DisplayOrderredBaseSumMoney))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "DisplayOrderredSumMoney matched");
                return true;
            }
            if (ContainsQuery(SearchQuery, FuelPurchase.BasePrice))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "BasePrice matched");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Formats a double-valued measurement with its own default decimal precision through
        /// DoubleFormatHelper.ToNumberString, then searches that text. A null value is logged as an
        /// error and gives no match.
        /// </summary>
        private bool ContainsQuery(string SearchQuery, IDoubleMeasurable Value)
        {
            if (Value == null)
            {
                if (Logs.IsError(m_Log))
                    Logs.Error(m_Log, "ContainsQuery() - Value can't be null");
                return false;
            }
            var doubleValue = Value.Value;
            var stringRepr = DoubleFormatHelper.ToNumberString(doubleValue, Value.DefaultDecimalPrecision);
            return ContainsQuery(SearchQuery, stringRepr);
        }

        /// <summary>
        /// Same as the IDoubleMeasurable overload, but for an IMeasurable. Its Value and default
        /// precision go through the same formatting helper before the search.
        /// </summary>
        private bool ContainsQuery(string SearchQuery, IMeasurable Value)
        {
            if (Value == null)
            {
                if (Logs.IsError(m_Log))
                    Logs.Error(m_Log, "ContainsQuery() - Value can't be null");
                return false;
            }
            var intValue = Value.Value;
            var stringRepr = DoubleFormatHelper.ToNumberString(intValue, Value.DefaultDecimalPrecision);
            return ContainsQuery(SearchQuery, stringRepr);
        }

        /// <summary>
        /// The query is passed through DoubleFormatHelper.ToNumberDelimiter first, and the result,
        /// not the raw query, is searched for in the formatted value, ignoring case.
        /// </summary>
        private bool ContainsQuery(string SearchQuery, string FormattedMeasurable)
        {
            string delimiter = DoubleFormatHelper.ToNumberDelimiter(SearchQuery);
            var matches = FormattedMeasurable.ContainsIgnoreCase(delimiter);
            return matches;
        }

        /// <summary>
        /// Compares the query with the fuel kind's cheque name, full name and short name, in that
        /// order. A null fuel kind is logged as an error and gives no match.
        /// </summary>
        private bool CheckFuelKindMatch(string SearchQuery, IFuelKind FuelKind)
        {
            if (FuelKind == null)
            {
                if (Logs.IsError(m_Log))
                    Logs.Error(m_Log, "FuelKind is null");
                return false;
            }
            if (FuelKind.ChequeName.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "ChequeName matched: '{0}'", FuelKind.ChequeName);
                return true;
            }
            if (FuelKind.FullName.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "FullName matched: '{0}'", FuelKind.FullName);
                return true;
            }
            if (FuelKind.ShortName.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "ShortName matched: '{0}'", FuelKind.ShortName);
                return true;
            }
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "Basket does not match");
            return false;
        }

        /// <summary>
        /// All three objects must be non-null, or nothing is compared. Each number is turned into
        /// text with ToString and searched with the query contained anywhere in it. For example,
        /// the query 1 matches a pump whose number text is 1, a nozzle 12 or a tank 21 alike.
        /// </summary>
        private bool CheckNumMatch(string SearchQuery, INumable<CPump> FuelPump, INumable<CNozzle> Nozzle, INumable<CFuelTank> Tank)
        {
            if (FuelPump == null)
            {
                if (Logs.IsError(m_Log))
                    Logs.Error(m_Log, "Pump is null");
                return false;
            }
            if (Nozzle == null)
            {
                if (Logs.IsError(m_Log))
                    Logs.Error(m_Log, "Nozzle is null");
                return false;
            }
            if (Tank == null)
            {
                if (Logs.IsError(m_Log))
                    Logs.Error(m_Log, "Tank is null");
                return false;
            }
            string pumpNumRepr = FuelPump.Num.Value.ToString();
            if (pumpNumRepr.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Pump num matched");
                return true;
            }
            string nozzleNumRepr = Nozzle.Num.Value.ToString();
            if (nozzleNumRepr.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Nozzle num matched");
                return true;
            }
            string tankNumRepr = Tank.Num.Value.ToString();
            if (tankNumRepr.ContainsIgnoreCase(SearchQuery))
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Tank num matched");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up the pump the fuel purchase belongs to. If the pump is not found, the purchase's
        /// pump id is logged and null is returned.
        /// </summary>
        private IFuelPump GetFuelPump(IFuelPurchase FuelPruchase)
        {
            if (FuelPruchase == null)
                return null;
            IFuelPump purchasePump = m_FuelPumpsManager.FindItem(FuelPruchase);
            if (purchasePump == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "FuelPump {0} not found", FuelPruchase.PumpIdVal.Value);
                return null;
            }
            return purchasePump;
        }

        /// <summary>
        /// Returns null for a null purchase, a purchase not flagged as fuel, or one that does not
        /// implement IFuelPurchase. Only the first and last cases are logged.
        /// </summary>
        private IFuelPurchase ToFuelPurchase(IPurchase Purchase)
        {
            if (Purchase == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "Purchase is null");
                return null;
            }
            if (!Purchase.IsFuel)
            {
                return null;
            }
            var fuelPurchase = Purchase as IFuelPurchase;
            if (fuelPurchase == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "Can't cast to FuelPurchase");
                return null;
            }
            return fuelPurchase;
        }
    }
}
