/*
 * Screen whose only state is two properties marked ScreenParam, Basket with true and GoodsPurchase
 * with false; their setters are private and nothing in this class assigns them. The base
 * constructor gets no access permission, unlike FuelPricesScreen.
 */
namespace ObraLix.Screens.Pos.impl
{
    using System;

    using VelveTo.Authorization;

    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Navigation;

    using LibCsServices.ScreenNavigation;

    using global::CoreCli.Log;

    using global::ObraLix.Screens.Common;

    [Serializable]
    public class GoodsSelectorScreen : ScreenWithNavigation, IGoodsSelectorScreen
    {
        public GoodsSelectorScreen(IGasKitNavigation GasKitNavigation, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_GOODSSELECTOR, Log)
        {
        }
        
        [ScreenParam("Basket", true)]
        public IBasket Basket { get; private set; }

        [ScreenParam("GoodsPurchase", false)]
        public IGoodsPurchase GoodsPurchase { get; private set; }
    }
}
