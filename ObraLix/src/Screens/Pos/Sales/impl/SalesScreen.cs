/*
 * Sales screen that, when built, assembles a specifications factory from the basket, payment mode,
 * configuration, fuel and goods sources and hands it to a basket list manager, which the screen
 * then exposes. Navigation parameters can choose the basket list tab to show and supply a search
 * query. The screen marks itself openable at once, reports itself cacheable, and disposes the
 * basket list manager when it is destroyed.
 */
using System;
using System.ComponentModel.Composition;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Localization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList;
using ObraLix.Screens.Pos.Sales.BasketList.Lists;
using ObraLix.Screens.Sys.impl.Helpers;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;
using SpecsFactory = ObraLix.Screens.Pos.Sales.BasketList.SpecsFactory;

namespace ObraLix.Screens.Pos.Sales.impl
{
    [Serializable]
    public class SalesScreen : GkScreenBase, ISalesScreen
    {
        public SalesScreen(IUserPermission ScreenAccessPermission,
                           ISalesBasketManager SalesBasketManager,
                           IPayModeManager PayModeManager,
                           IConfigurationInfoManager CfgInfoManager,
                           IFuelKindsManager FuelKindsManager,
                           IFuelPumpsManager FuelPumpsManager,
                           IFuelTanksManager FuelTanksManager,
                           IGoodsList GoodsList,
                           IUIEnumLocalizator UiEnumLocalizator,
                           ILog Log)
            : base(UiScreens.screen_OPERATOR_SALES, ScreenAccessPermission, Log)
        {
            // Only the basket manager is checked here; the remaining dependencies go to the
            // factory as they come.
            Argument.IsNotNull("PosBasketManager", SalesBasketManager);

            //--Specifications Factory

            var SpecsFactoryInst = new SpecsFactory(SalesBasketManager, 
                                                  CfgInfoManager, 
                                                  PayModeManager, 
                                                  FuelKindsManager, 
                                                  FuelPumpsManager, 
                                                  FuelTanksManager, 
                                                  GoodsList,
                                                  UiEnumLocalizator,
                                                  Log);
            // The basket list manager gets its own log, obtained from DuplicateAdd with the name
            // BasketListManager, while the factory shares the screen's log.
            BasketListManager = new BasketListManager(SalesBasketManager, SpecsFactoryInst, Log.DuplicateAdd("BasketListManager"));

            SetCanOpen(Results.Ok);

            // Starts true on each new screen instance; because it is publicly settable, changing
            // it is left to outside code.
            IsFirstTimeAllBasketsTabOpen = true;
        }

        public IBasketListManager BasketListManager { get; private set; }

        [ScreenParam(ParamName: "CurrentBasketListTab", Required: false)]
        public BasketListFilters BasketListToOpen { get; set; }

        [ScreenParam(ParamName: "SearchQuery", Required: false)]
        public String SearchQuery { get; set; }

        public bool IsFirstTimeAllBasketsTabOpen { get; set; }
        /// <summary>
        /// Always true, so this screen reports itself as cacheable.
        /// </summary>
        public override bool CanCache { get {return true;} }


        /// <summary>
        /// Disposes the basket list manager built in the constructor.
        /// </summary>
        protected override void DestroyedInt()
        {
            BasketListManager.Dispose();
        }
    }
}
