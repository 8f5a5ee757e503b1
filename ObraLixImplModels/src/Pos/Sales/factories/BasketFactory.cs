/*
 * Builds Basket objects for the sales model. It keeps five sub-factories that are given once and
 * checked for null when the factory is constructed. Every basket it creates receives those same
 * factory instances, along with the basket id, sales basket manager and log passed to each
 * CreateBasket call. No state changes after construction, so CreateBasket can be called any number
 * of times without any call order between them. The class is excluded from code coverage by its
 * attribute.
 */
namespace ObraLixImpl.Models.Pos.Sales.factories
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.Pos.Sales.factories;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLixImpl.Models.Pos.Sales.impl;

    [ExcludeFromCodeCoverage]
    public class BasketFactory : IBasketFactory
    {
        private readonly IPurchaseFactory m_PurchaseFactory;
        private readonly IPaymentFactory m_PaymentFactory;
        private readonly IBasketNotificationsFactory m_BasketNotificationsFactory;
        private readonly IBasketRestrictionsFactory m_BasketRestrictionsFactory;
        private readonly IChequeFactory m_ChequeFactory;

        public BasketFactory(IPurchaseFactory PurchaseFactory,
                             IPaymentFactory PaymentFactory,
                             IBasketNotificationsFactory BasketNotificationsFactory,
                             IBasketRestrictionsFactory BasketRestrictionsFactory,
                             IChequeFactory ChequeFactory)
        {
            Catel.Argument.IsNotNull("PurchaseFactory", PurchaseFactory);
            Catel.Argument.IsNotNull("PaymentFactory", PaymentFactory);
            Catel.Argument.IsNotNull("BasketNotificationsFactory", BasketNotificationsFactory);
            Catel.Argument.IsNotNull("BasketRestrictionsFactory", BasketRestrictionsFactory);
            Catel.Argument.IsNotNull("ChequeFactory", ChequeFactory);

            m_PurchaseFactory = PurchaseFactory;
            m_ChequeFactory = ChequeFactory;
            m_PaymentFactory = PaymentFactory;
            m_BasketNotificationsFactory = BasketNotificationsFactory;
            m_BasketRestrictionsFactory = BasketRestrictionsFactory;
        }

        /// <summary>
        /// No argument of this call is checked here, and each call returns a new Basket.
        /// </summary>
        public IBasket CreateBasket(Id<CBasket> Id, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
        {
            return new Basket(Id, GkSalesBasketManager,
                              m_PurchaseFactory, m_PaymentFactory, m_BasketNotificationsFactory,
                              m_BasketRestrictionsFactory, m_ChequeFactory, Log);
        }
    }
}
