/*
 * Checks whether the goods-return screen may open, based on the state of the current return
 * basket. The basket manager is stored at construction and read only in that check. The screen
 * opens when there is no current basket, or when the basket is in any state other than the two
 * that are rejected.
 */
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsMvvm.Helpers;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Pos.GoodsReturn
{
    public class GoodsReturnScreen :
        GkScreenBase, IGoodsReturnScreen
    {
        public GoodsReturnScreen(IGoodsReturnBasketManager GoodsReturnBasketManager, ILog Log):base(UiScreens.screen_OPERATOR_GOODS_RETURN, Log)
        {
            m_GoodsReturnBasketManager = GoodsReturnBasketManager;
        }

        /// <summary>
        /// With no current basket the screen can open. PaymentsImported is rejected as
        /// DocumentAlreadyClosed and ByGoodCardsReady as DocumentAlreadyOpened; any other state
        /// mode is allowed.
        /// </summary>
        protected override CoreCli.Result DoSpecificCanOpenChecks(
            CoreCli.Result BaseResult, IDictionary<string, object> Params)
        {
            var CurrentBasket = m_GoodsReturnBasketManager.CurrentBasket.Value;
            if (CurrentBasket == null) return ResCodesBase.Success;

            switch (CurrentBasket.ReturnData.GoodsReturnDataStateMode.Value)
            {
                case TStateMode.PaymentsImported:
                    return ResCodes.DocumentAlreadyClosed;
                case TStateMode.ByGoodCardsReady:
                    return ResCodes.DocumentAlreadyOpened;
                default:
                    return ResCodesBase.Success;
            }
        }

        private readonly IGoodsReturnBasketManager				m_GoodsReturnBasketManager;
    }
}
