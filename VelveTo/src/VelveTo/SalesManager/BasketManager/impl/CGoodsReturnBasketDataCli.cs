/*
 * Gives goods-return views over one native sales basket through four helpers, each built once in
 * the constructor and kept in a field. Every Get method passes an Id or index to its helper with
 * SetId or SetIndex and then returns that helper, so the selection is held by the helper and not
 * by the caller. Callers that need two selections at once cannot get them from one instance.
 */
using CoreCs.BaseTypes;
using CoreCli.Log;

namespace VelveTo.SalesManager.BasketManager.impl
{
  unsafe public partial class CGoodsReturnBasketDataCli : IGkGoodsReturnBasketData
  {
    #region Конструктор
    public CGoodsReturnBasketDataCli(Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
    {
      m_Log = Log;
      // Assigned before the helpers are built because each is given m_SalesBasket; in the other
      // order they would receive a null pointer.
      m_SalesBasket = SaleBasket;
      // Each helper receives the result of DuplicateAdd with its own label.
      m_GoodsReturnData = new CGoodsReturnGoodsDataCli(m_SalesBasket, Log.DuplicateAdd("GoodsReturnGoodsData"));
      m_GoodsReturnChequeData = new CGoodsReturnChequeDataCli(m_SalesBasket, Log.DuplicateAdd("GoodsReturnChequeData"));
      m_GoodsReturnPurchaseData = new CGoodsReturnPurchaseDataCli(m_SalesBasket, Log.DuplicateAdd("GoodsReturnPurchaseData"));
      m_GoodsReturnPrintedCheque = new CChequeCli(m_SalesBasket, true, Log.DuplicateAdd("GoodsReturnPrintedCheque"));
    }
    #endregion

    #region Методы
    public virtual IGkGoodsReturnGoodsData GetGoodsReturn(uint Index)
    {
      // The goods helper is a single object, so a reference kept from an earlier call is the same
      // object and now carries this index too.
      m_GoodsReturnData.SetIndex(Index);
      return m_GoodsReturnData;
    }

    public virtual IGkGoodsReturnPurchaseData GetPurchase(Id<CPurchase> PurchaseId)
    {
      m_GoodsReturnPurchaseData.SetId(PurchaseId);
      return m_GoodsReturnPurchaseData;
    }
    public virtual IGkGoodsReturnPurchaseData GetPurchase(uint Index)
    {
      m_GoodsReturnPurchaseData.SetIndex(Index);
      return m_GoodsReturnPurchaseData;
    }

    public virtual IGkGoodsReturnChequeData GetCheque(Id<CCheque> ChequeId)
    {
      m_GoodsReturnChequeData.SetId(ChequeId);
      return m_GoodsReturnChequeData;
    }
    public virtual IGkGoodsReturnChequeData GetCheque(uint Index)
    {
      m_GoodsReturnChequeData.SetIndex(Index);
      return m_GoodsReturnChequeData;
    }

    public virtual IGkCheque GetPrintedCheque(Id<CCheque> ChequeId)
    {
      // Both GetPrintedCheque overloads feed the same m_GoodsReturnPrintedCheque.
      m_GoodsReturnPrintedCheque.SetId(ChequeId);
      return m_GoodsReturnPrintedCheque;
    }
    public virtual IGkCheque GetPrintedCheque(uint Index)
    {
      m_GoodsReturnPrintedCheque.SetIndex(Index);
      return m_GoodsReturnPrintedCheque;
    }
    #endregion

    #region Данные
    protected Selsavio.CSalesBasket* m_SalesBasket;
    protected CGoodsReturnGoodsDataCli m_GoodsReturnData;
    protected CGoodsReturnChequeDataCli m_GoodsReturnChequeData;
    protected CGoodsReturnPurchaseDataCli m_GoodsReturnPurchaseData;
    protected CChequeCli m_GoodsReturnPrintedCheque;
    protected IGkLog m_Log;
    #endregion
  }
}
