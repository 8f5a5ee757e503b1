/*
 * Creates BasketNotification objects for baskets. Each one is built from the basket, its
 * notification source and the log, together with the parameter factory that is null-checked once
 * and shared by every notification created.
 */
namespace ObraLixImpl.Models.Pos.Sales.factories
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCli.Log;
    using VelveTo.SalesManager;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.Pos.Sales.factories;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params.factory;
    using ObraLixImpl.Models.Pos.Sales.Notifications.impl;

    [ExcludeFromCodeCoverage]
    public class BasketNotificationsFactory : IBasketNotificationsFactory
    {
        private readonly IBasketNotificationParamFactory m_ParamFactory;

        public BasketNotificationsFactory(IBasketNotificationParamFactory ParamFactory)
        {
            Catel.Argument.IsNotNull("ParamFactory", ParamFactory);

            m_ParamFactory = ParamFactory;
        }

        public IBasketNotification Create(IBasket Basket, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new BasketNotification(Basket, GkBasketNotification, m_ParamFactory, Log);
        }
    }
}
