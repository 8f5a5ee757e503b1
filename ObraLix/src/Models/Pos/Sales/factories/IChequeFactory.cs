/*
 * Factory contract that builds cheque models for a basket, keyed by basket id and cheque id, from
 * the sales basket manager.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IChequeFactory {
    ICheque Create(Id<CBasket> BasketId, Id<CCheque> ChequeId, IGkSalesBasketManager GkSalesBasketManager);
    /// <summary>
    /// Takes the same inputs as Create and returns the printed cheque for a goods return.
    /// </summary>
    ICheque CreateGoodsReturnPrintedCheque(Id<CBasket> BasketId, Id<CCheque> ChequeId, IGkSalesBasketManager GkSalesBasketManager);
    
  }
}
