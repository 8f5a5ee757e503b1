/*
 * Factory contract that builds an IBasketNotification for an existing basket from its
 * IGkBasketNotifications source, with a log passed in.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using CoreCli.Log;
using LibCommonCs.Observable;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IBasketNotificationsFactory {
    Notifications.IBasketNotification Create(IBasket Basket, IGkBasketNotifications GkBasketNotification, ILog Log);
  }
}
