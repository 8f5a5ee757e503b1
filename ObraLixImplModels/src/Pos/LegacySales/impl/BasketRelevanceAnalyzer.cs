/*
 * Decides which sales basket belongs to a fuel pump in the legacy flow. IsRelevantBasket runs a
 * chain of checks and stops at the first one that fails: both inputs present, basket active,
 * basket legacy, hold state Volume, and a purchase list of exactly one fuel purchase for this
 * pump. GetRelevantBasket picks one of two paths depending on whether the pump reports a held
 * basket id, and only the unheld path uses that chain. Each rejection is traced when trace logging
 * is on.
 */
namespace ObraLixImpl.Models.Pos.LegacySales.impl {
    using CoreCli.Log;
    using CoreCs.Values.common;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.LegacySales;
    using ObraLix.Models.Pos.Sales;

    class BasketRelevanceAnalyzer : IBasketRelevanceAnalyzer {
        public BasketRelevanceAnalyzer(ILog Log) {
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = Log;
        }
        public bool IsRelevantBasket(IFuelPump FuelPump,
                                     IBasket Basket) {

            // Null inputs return false before any member access, so the later helpers can read
            // Basket members without their own null checks.
            if(FuelPump==null || Basket==null) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"IsRelevantBasket() - false: invalid params");
                }
                return false;
            }

            if(!BasketActivityCheck(Basket)) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"IsRelevantBasket() - false: Basket is not active");
                }
                return false;
            }

            // The basket id prefix is used only from here on, after the null guard has made
            // Basket.Id readable.
            if(m_Log.IsTrace()) {
                m_Log.Trace(Basket.Id.MakePrefix(), 
                           $"IsRelevantBasket()");
            }
            if(!IsLegacyBasket(Basket)) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               $"IsRelevantBasket() - false: Not legacy basket");
                }
                return false;
            }

            if(!BasketOwnerCheck(Basket)) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               $"IsRelevantBasket() - false: Owned by other user");
                }
                return false;
            }

            if(!BasketPurchasesCheck(FuelPump, Basket)) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               $"IsRelevantBasket() - false: Purchases list is not valid");
                }
                return false;
            }

            // Both outcomes of this check return true. A pump already bound to this basket only
            // raises the log to a warning, so the pump's current basket never changes the result.
            if(IsPumpTakenByBasket(FuelPump, Basket)) {
                m_Log.Warning(Basket.Id.MakePrefix(),
                              $"IsRelevantBasket() - true: Pump is taken by this basket");
                return true;
            }

            if(m_Log.IsTrace()) {
                m_Log.Trace(Basket.Id.MakePrefix(),
                           $"IsRelevantBasket() - true");
            }

            return true;
        }

        public IBasket GetRelevantBasket(IFuelPump FuelPump,
                                         ISalesBasketManager SalesBasketManager) {
            if(FuelPump == null || SalesBasketManager == null) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"GetRelevantBasket() - invalid params");
                }
                return null;
            }
            // When BasketId.Value is false the pump is handled as not holding a basket and all
            // baskets are scanned. Otherwise the held basket id is looked up directly.
            if(!FuelPump.BasketId.Value)
                return ProcessNotHoldedPump(FuelPump, SalesBasketManager);
            return ProcessHoldedPump(FuelPump, SalesBasketManager);
        }

        private IBasket ProcessNotHoldedPump(IFuelPump FuelPump, ISalesBasketManager SalesBasketManager) {
            var allBaskets = SalesBasketManager.Items;
            // Scans from the last basket to the first and returns the first match. With three
            // baskets, indices 2, 1 and 0 are tried in that order, so a later relevant basket wins
            // over an earlier one.
            for(int i = allBaskets.Count-1; i >= 0; i--) {
                var basket = allBaskets[i];
                if(IsRelevantBasket(FuelPump, basket)) {
                    if(m_Log.IsTrace()) {
                        m_Log.Trace("ProcessNotHoldedPump() - Basket {0} found", basket.Id);
                    }
                    return basket;
                }
            }
            if(m_Log.IsTrace()) {
                m_Log.Trace($"ProcessNotHoldedPump() - nothing found");
            }
            return null;
        }

        private IBasket ProcessHoldedPump(IFuelPump FuelPump, ISalesBasketManager SalesBasketManager) {
            // Existence is checked before FindItem, so a pump id that names no basket gives null
            // instead of a lookup of a missing item.
            if(!SalesBasketManager.IsItemExist(FuelPump.BasketId.GetVal())) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"ProcessHoldedPump() - basket not found");
                }
                return null;
            }
            var basket = SalesBasketManager.FindItem(FuelPump.BasketId.GetVal());
            if(m_Log.IsTrace()) {
                m_Log.Trace("ProcessHoldedPump() - Holded basket {0} found", basket.Id);
            }
            // The held basket is returned without the IsRelevantBasket chain. It only has to be
            // legacy with hold state Discord or Volume; any other combination yields null.
            if(basket.HoldState.GetVal() == VelveTo.SalesManager.DisplayHoldState.Discord &&
               basket.IsLegacy.GetVal()) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"ProcessHoldedPump() - others legacy basket found");
                }
                return basket;
            }
            if(basket.HoldState.GetVal() == VelveTo.SalesManager.DisplayHoldState.Volume &&
               basket.IsLegacy.GetVal()) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"ProcessHoldedPump() - mine legacy basket found");
                }
                return basket;
            }
            if(m_Log.IsTrace()) {
                m_Log.Trace($"ProcessHoldedPump() - wrong basket");
            }
            return null;
        }

        bool IsLegacyBasket(IBasket Basket) {
            if(Basket == null) return false;
            return Basket.IsLegacy.GetVal();
        }

        bool IsPumpTakenByBasket(IFuelPump FuelPump,IBasket Basket) {
            if(FuelPump == null) return false;
            if(Basket == null) return false;
            if(FuelPump.BasketId == null) return false;
            return FuelPump.BasketId.GetVal() == Basket.Id;
        }

        bool BasketActivityCheck(IBasket Basket) {
            if(!Basket.IsActive.GetVal()) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes only for hold state Volume; Discord and every other state are treated as owned by
        /// another user.
        /// </summary>
        bool BasketOwnerCheck(IBasket Basket) {
            if(Basket.HoldState.GetVal() == VelveTo.SalesManager.DisplayHoldState.Volume)
                return true;
            return false;
        }

        bool BasketPurchasesCheck(IFuelPump FuelPump,IBasket Basket) {
            if(FuelPump == null || Basket == null) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace($"BasketPurchasesCheck() - false: invalid params");
                }
                return false;
            }
            var purchases = Basket.Purchases;
            if(purchases == null) {
                return false;
            } 
            // Exactly one purchase is allowed, so both an empty basket and a basket with two
            // purchases are rejected.
            if(purchases.Count != 1) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               "BasketPurchasesCheck() - false: purchases.Count = {0} ", purchases.Count);
                }
                return false;
            }

            var pumpId = FuelPump.Id;
            var purchase = purchases[0];
            // Both the IsFuel flag and the IFuelPurchase cast are required. A purchase flagged as
            // fuel that does not implement the interface is still rejected.
            if(!purchase.IsFuel) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               $"BasketPurchasesCheck() - false: not a fuel purchase");
                }
                return false;
            }
            var fuelPurchase = purchase as IFuelPurchase;
            if(fuelPurchase == null) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               $"BasketPurchasesCheck() - false: not a fuel purchase");
                }
                return false;
            }
            // The purchase must name this pump; a fuel purchase for any other pump makes the
            // basket irrelevant here.
            if(fuelPurchase.PumpId != pumpId) {
                if(m_Log.IsTrace()) {
                    m_Log.Trace(Basket.Id.MakePrefix(),
                               "BasketPurchasesCheck() - false: wrong pump id({0}) in purchase", fuelPurchase.PumpId);
                }
                return false;
            }
            if(m_Log.IsTrace()) {
                m_Log.Trace(Basket.Id.MakePrefix(),
                           $"BasketPurchasesCheck() - true: proper basket");
            }
            return true;
        }

        readonly ILog m_Log;
    }
}
