/*
 * Factory contract that builds an IBasket for one basket id from the sales basket manager, with a
 * log passed in.
 */
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IBasketFactory {
    IBasket CreateBasket(Id<CBasket> Basket, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
  }
}
