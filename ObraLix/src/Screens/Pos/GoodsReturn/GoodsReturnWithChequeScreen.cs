/*
 * Goods-return screen opened with a cheque parameter. The screen may open only if that parameter
 * is present and its basket is active. The constructor links an active-basket notifier to the
 * cheque's basket, and the notifier is disposed when the screen is destroyed. The basket is read
 * through a lambda, so the notifier does not need Cheque to be set when the screen is constructed.
 */
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Helpers;
using ObraLix.ViewModels.Pos.GoodsReturn.Data;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Pos.GoodsReturn
{
    public class GoodsReturnWithChequeScreen :
        GkScreenBase, IGoodsReturnWithChequeScreen
    {
        public GoodsReturnWithChequeScreen(ISalesBasketManager BasketManager, IActiveBasketNotifierFactory ActiveBasketNotifierFactory, IGasKitNavigation GasKitNavigation, IAsyncExecutorFactory AsyncExecutorFactory, ILog Log):base(UiScreens.screen_OPERATOR_GOODS_RETURN_WITH_CHEQUE, Log)
        {
            // Cheque is still unassigned at this point. The lambda reads Cheque.Basket only when
            // the notifier invokes it, which is after the "Cheque" screen parameter has filled the
            // property.
            m_ActiveBasketNotifier = ActiveBasketNotifierFactory.Create(this, ()=>Cheque.Basket, null, AsyncExecutorFactory, BasketManager, GasKitNavigation, Log);
        }

        [ScreenParam("Cheque", true)]
        public IChequeData Cheque { get; private set; }

        protected override CoreCli.Result DoSpecificCanOpenChecks(
            CoreCli.Result BaseResult, IDictionary<string, object> Params)
        {
            // The parameter must be present and must be an IChequeData. A missing key, a null
            // value or a value of another type all give ParamNotPresent; only the last two also
            // log a warning.
            if (!Params.ContainsKey("Cheque")) return ResCodesBase.ParamNotPresent;

            var AnyCheque = Params["Cheque"]  as IChequeData;
            if (AnyCheque == null)
            {
                Logs.Warning(Log, "Basket is null.");
                return ResCodesBase.ParamNotPresent;
            }
            else
            {
                // A cheque whose basket is inactive gives InactiveBasket, so the screen does not
                // open.
                return AnyCheque.Basket.IsActive.Value ? ResCodesBase.Success : ResCodes.InactiveBasket;
            }
        }

        /// <summary>
        /// The base teardown runs first and the notifier is disposed after it. The notifier lives
        /// exactly as long as the screen.
        /// </summary>
        protected override void DestroyedInt()
        {
            base.DestroyedInt();
            m_ActiveBasketNotifier.Dispose();
        }

        private readonly IActiveBasketNotifier m_ActiveBasketNotifier;
    }
}
