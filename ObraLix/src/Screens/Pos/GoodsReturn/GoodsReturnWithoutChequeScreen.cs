/*
 * Goods-return screen opened directly with a basket parameter and no cheque. The screen may open
 * only if that basket is present and active. The constructor links an active-basket notifier to
 * the Basket property, and the notifier is disposed when the screen is destroyed.
 */
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Helpers;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Pos.GoodsReturn
{
    public class GoodsReturnWithoutChequeScreen :
        GkScreenBase, IGoodsReturnWithoutChequeScreen
    {
        public GoodsReturnWithoutChequeScreen(ISalesBasketManager BasketManager, IActiveBasketNotifierFactory ActiveBasketNotifierFactory, IGasKitNavigation GasKitNavigation, IAsyncExecutorFactory AsyncExecutorFactory, ILog Log):base(UiScreens.screen_OPERATOR_GOODS_RETURN_WITHOUT_CHEQUE, Log)
        {
            // The lambda reads Basket when the notifier calls it rather than now. This matters
            // because Basket is filled later from the "Basket" screen parameter.
            m_ActiveBasketNotifier = ActiveBasketNotifierFactory.Create(this, ()=>Basket, null, AsyncExecutorFactory, BasketManager, GasKitNavigation, Log);
        }

        [ScreenParam("Basket", true)]
        public IBasket Basket { get; private set; }

        protected override CoreCli.Result DoSpecificCanOpenChecks(
            CoreCli.Result BaseResult, IDictionary<string, object> Params)
        {
            // A missing key returns ParamNotPresent without logging. A value that is null or not
            // an IBasket also returns ParamNotPresent, but logs a warning first.
            if (!Params.ContainsKey("Basket")) return ResCodesBase.ParamNotPresent;

            var AnyBasket = Params["Basket"] as IBasket;
            if (AnyBasket == null)
            {
                Logs.Warning(Log, "Basket is null.");
                return ResCodesBase.ParamNotPresent;
            }
            else
            {
                // An active basket allows opening; an inactive one gives InactiveBasket.
                return AnyBasket.IsActive.Value ? ResCodesBase.Success : ResCodes.InactiveBasket;
            }
        }

        /// <summary>
        /// The notifier is disposed after the base class teardown, which ends its link to the
        /// basket together with the screen.
        /// </summary>
        protected override void DestroyedInt()
        {
            base.DestroyedInt();
            m_ActiveBasketNotifier.Dispose();
        }

        private readonly IActiveBasketNotifier m_ActiveBasketNotifier;
    }
}
