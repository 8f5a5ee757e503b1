/*
 * Records a cheque Id for goods return and hands out one nested purchase helper, built once and
 * given a new index on each GetPurchase call.
 */
using CoreCs.BaseTypes;
using CoreCli.Log;

namespace VelveTo.SalesManager.BasketManager.impl
{
  unsafe public partial class CGoodsReturnChequeDataCli : IGkGoodsReturnChequeData
  {
    #region Конструктор
    public CGoodsReturnChequeDataCli(Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
    {
      m_Log = Log;
      m_SalesBasket = SaleBasket;
      m_Purchase = new CGoodsReturnPurchaseDataCli(SaleBasket, Log.DuplicateAdd("Purchase"));
    }
    #endregion

    #region Методы
    public void SetId(Id<CCheque> ChequeId)
    {
      m_ChequeId = ChequeId;
    }
    
    public virtual IGkGoodsReturnPurchaseData GetPurchase(uint Index)
    {
      // This purchase helper is separate from the one the basket-data class holds, so indexes set
      // here do not reach that one.
      m_Purchase.SetIndex(Index);
      return m_Purchase;
    }
    #endregion

    #region Данные
    protected Selsavio.CSalesBasket* m_SalesBasket;
    protected Id<CCheque> m_ChequeId;
    protected CGoodsReturnPurchaseDataCli m_Purchase;
    protected IGkLog m_Log;
    #endregion
  }
}
