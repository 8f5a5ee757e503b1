/*
 * Produces composable basket predicates: each ISpec method wraps one static function from
 * FilterFuncs in a new FuncSpec, and callers join them with And and Or, as BasketListManager does.
 * These predicates read only the BasketFilterData passed in, mostly its flags and HoldState.
 * StringBasedFilter works differently: it creates a new BasketFilter from the managers given to
 * the constructor, with its own child log, and each call returns a separate instance. The stored
 * dependencies are used only to build that filter.
 */
namespace ObraLix.Screens.Pos.Sales.BasketList
{
    using global::VelveTo.SalesManager;

    using ObraLix.Localization;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.PayMode;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters;

    using global::CoreCli.Log;

    internal class SpecsFactory : ISpecsFactory
    {
        public SpecsFactory(
            ISalesBasketManager SalesBasketManager,
            IConfigurationInfoManager CfgInfoManager,
            IPayModeManager PayModeManager, 
            IFuelKindsManager FuelKindsManager, 
            IFuelPumpsManager FuelPumpsManager, 
            IFuelTanksManager FuelTanksManager,
            IGoodsList GoodsList,
            IUIEnumLocalizator UiEnumLocalizator,
            ILog Log)
        {
            m_SalesBasketManager = SalesBasketManager;
            m_CfgInfoManager = CfgInfoManager;
            m_PayModeManager = PayModeManager;
            m_FuelKindsManager = FuelKindsManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_FuelTanksManager = FuelTanksManager;
            m_GoodsList = GoodsList;
            m_UiEnumLocalizator = UiEnumLocalizator;
            m_Log = Log;
        }

        /// <summary>
        /// Spec that accepts every basket, whatever its data.
        /// </summary>
        public ISpec NotRestricted()
        {
            return new FuncSpec(FilterFuncs.NotRestricted);
        }

        public ISpec IsVisible()
        {
            return new FuncSpec(FilterFuncs.IsVisible);
        }


        public ISpec IsMineOrNoOwnerBasket()
        {
            return new FuncSpec(FilterFuncs.IsMineOrNoOwnerBasket);
        }

        public ISpec IsNotEmptyLegacy()
        {
            return new FuncSpec(FilterFuncs.IsNotEmptyLegacy);
        }

        public ISpec IsNotOpenedLegacy()
        {
            return new FuncSpec(FilterFuncs.IsNotOpenedLegacy);
        }

        public ISpec IsNotEmpty()
        {
            return new FuncSpec(FilterFuncs.IsNotEmpty);
        }

        public ISpec IsNotLegacy()
        {
            return new FuncSpec(FilterFuncs.IsNotLegacy);
        }

        public ISpec IsMineBasket()
        {
            return new FuncSpec(FilterFuncs.IsMineBasket);
        }

        public ISpec IsNotMineBasket()
        {
            return new FuncSpec(FilterFuncs.IsNotMineBasket);
        }

        public ISpec IsClosedBasket()
        {
            return new FuncSpec(FilterFuncs.IsClosedBasket);
        }

        public ISpec IsMergeBasket()
        {
            return new FuncSpec(FilterFuncs.IsMergeBasket);
        }

        public ISpec IsActiveBasket()
        {
            return new FuncSpec(FilterFuncs.IsActiveBasket);
        }

        public ISpec IsForSaleBasket()
        {
            return new FuncSpec(FilterFuncs.IsForSaleBasket);
        }

        public IBasketFilter StringBasedFilter()
        {
            // Creates a new BasketFilter on every call, sharing the factory's managers and a child
            // log named StringBasedFilter; a caller that needs one query to drive several specs
            // must keep and reuse a single instance.
            return new BasketFilter(m_SalesBasketManager, m_CfgInfoManager, m_PayModeManager, m_FuelKindsManager, m_FuelPumpsManager, m_FuelTanksManager, m_GoodsList, m_UiEnumLocalizator, m_Log.DuplicateAdd("StringBasedFilter"));
        }

        private readonly ISalesBasketManager m_SalesBasketManager = null;
        private readonly IConfigurationInfoManager m_CfgInfoManager = null;
        private readonly IPayModeManager m_PayModeManager = null;
        private readonly IFuelKindsManager m_FuelKindsManager = null;
        private readonly IFuelPumpsManager m_FuelPumpsManager = null;
        private readonly IFuelTanksManager m_FuelTanksManager = null;
        private readonly IGoodsList m_GoodsList = null;
        private readonly IUIEnumLocalizator m_UiEnumLocalizator = null;
        private readonly ILog m_Log = null;

        /// <summary>
        /// Every function here depends only on its FilterData argument and none reads the factory's
        /// fields, so the specs built from them carry no state.
        /// </summary>
        private static class FilterFuncs
        {
            public static bool NotRestricted(BasketFilterData FilterData)
            {
                // No filter
                return true;
            }

            public static bool IsVisible(BasketFilterData FilterData)
            {
                return FilterData.IsVisible;
            }


            public static bool IsMineOrNoOwnerBasket(BasketFilterData FilterData)
            {
                // True for NotActive or MeOwner; any other hold state fails, including Holded and
                // Closed.
                return DisplayHoldState.NotActive == FilterData.HoldState || DisplayHoldState.MeOwner == FilterData.HoldState;
            }

            public static bool IsNotEmptyLegacy(BasketFilterData FilterData)
            {
                // True only for a legacy basket that is not empty; a non-legacy basket always
                // fails, which is why callers combine it with IsNotLegacy or IsNotOpenedLegacy
                // through Or.
                return FilterData.IsLegacy && !FilterData.IsLegacyEmpty;
            }

            public static bool IsNotOpenedLegacy(BasketFilterData FilterData)
            {
                // A non-legacy basket always passes; a legacy basket passes only when its hold
                // state is Closed.
                return !FilterData.IsLegacy || DisplayHoldState.Closed == FilterData.HoldState;
            }

            public static bool IsNotEmpty(BasketFilterData FilterData)
            {
                return !FilterData.IsEmpty;
            }

            public static bool IsNotLegacy(BasketFilterData FilterData)
            {
                return !FilterData.IsLegacy;
            }

            public static bool IsMineBasket(BasketFilterData FilterData)
            {
                return DisplayHoldState.MeOwner == FilterData.HoldState;
            }

            public static bool IsNotMineBasket(BasketFilterData FilterData)
            {
                // Not the negation of IsMineBasket: only Holded and NotActive pass, so a Closed
                // basket fails both this and IsMineBasket.
                return DisplayHoldState.Holded == FilterData.HoldState ||
                       DisplayHoldState.NotActive == FilterData.HoldState;
            }

            public static bool IsClosedBasket(BasketFilterData FilterData)
            {
                return DisplayHoldState.Closed == FilterData.HoldState;
            }

            public static bool IsMergeBasket(BasketFilterData FilterData)
            {
                return FilterData.IsSuitableForMerge;
            }

            public static bool IsActiveBasket(BasketFilterData FilterData)
            {
                // Any hold state except Closed counts as active, NotActive included.
                return DisplayHoldState.Closed != FilterData.HoldState;
            }


            public static bool IsForSaleBasket(BasketFilterData FilterData)
            {
                return FilterData.IsForSale;
            }
        }
    }
}
