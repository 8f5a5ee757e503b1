/*
 * Retail goods sales screen that holds one basket and reports it as the active basket. The
 * constructor hands its dependencies to BasketScreenBase under the RetailSales screen id. It then
 * creates an active-basket notifier that reads the current basket through a lambda and is given
 * the BrmSales screen. SetBasket swaps the basket, tells the notifier, then refreshes the title.
 * DestroyedInt disposes the notifier, which ends its work with this screen.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Helpers;
using ObraLix.ViewModels.Pos.Sales;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;
using CoreCs.Collections;
using CoreCs.Values;
using CoreCs.Tasks.Executor;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Builders;
using LibCsServices.KeyboardNavigation;

namespace ObraLix.Screens.Pos.impl
{
    public class RetailSalesScreen : BasketScreenBase, IRetailSalesScreen
    {
        /// <summary>
        /// Created once in the constructor and disposed in DestroyedInt. It never holds a basket of
        /// its own and always reads the Basket property through the getter lambda.
        /// </summary>
        protected readonly IActiveBasketNotifier m_ActiveBasketNotifier;

        /// <summary>
        /// ExecutorFactory, BasketManager, GasKitNavigation and Log go both to the base class and
        /// to the notifier, so the two share the same services.
        /// </summary>
        public RetailSalesScreen(ISalesBasketManager BasketManager, IGasKitNavigation GasKitNavigation,
            IUserPermission ScreenAccessPermission, IGasKitStatusService GasKitStatusService, IActiveBasketNotifierFactory ActiveBasketNotifierFactory,
            IAsyncExecutorFactory ExecutorFactory, ILog Log)
            : base(BasketManager, UiScreens.screen_OPERATOR_RETAILSALES, GasKitNavigation, ScreenAccessPermission, GasKitStatusService, ActiveBasketNotifierFactory, ExecutorFactory, Log)
        {
            // Assigned before the notifier is created, so the getter lambda passed to the notifier
            // has a basket to return from the start.
            Basket = NullBasket.Instance; //чтобы не было nullable

            // Продажа товара меняется, как активная продажа бизнес-приложения
            m_ActiveBasketNotifier = ActiveBasketNotifierFactory.Create(this, () => Basket, new[] { UiScreens.BrmSales }, ExecutorFactory, BasketManager, GasKitNavigation, Log);
        }

        protected override void DestroyedInt()
        {
            // для того, чтобы можно было корректно отсоединить обработчики
            m_ActiveBasketNotifier.Dispose();
        }

        #region IRetailSalesScreen

        /// <summary>
        /// A new basket replaces the old one outright; the notifier and title are told in that
        /// order each time this is called.
        /// </summary>
        public void SetBasket(IBasket Basket)
        {
            this.Basket = Basket;
            // Must run after the assignment above: the notifier reads Basket through its lambda,
            // so calling it first would report the previous basket.
            m_ActiveBasketNotifier.UpdateActiveBasket();
            // m_Title is not declared here and comes from the base class; it is refreshed last so
            // the title reflects the basket already set and reported.
            m_Title.RaiseUpdateRequested();
        }

        #endregion
    }
}
