/*
 * Wraps a native sales basket pointer, a log and a return-cheque flag, and stores a cheque id that
 * SetId assigns and GetId reads back.
 */
using CoreCs.BaseTypes;
using CoreCli.Log;

namespace VelveTo.SalesManager.BasketManager.impl
{
  public partial class CChequeCli : IGkCheque
  {
    #region Конструктор
    unsafe public CChequeCli(Selsavio.CSalesBasket* SaleBasket, bool IsReturnCheque, IGkLog Log)
    {
      m_SaleBasket = SaleBasket;
      m_Log = Log;
      m_IsReturnCheque = IsReturnCheque;
    }
    #endregion

    #region Методы
    public virtual Id<CCheque> GetId()
    {
      // Returns the default id until SetId has been called.
      return m_ChequeId;
    }

    public void SetId(Id<CCheque> ChequeId)
    {
      m_ChequeId = ChequeId;
    }
    #endregion

    #region Данные
    unsafe protected Selsavio.CSalesBasket* m_SaleBasket;
    protected Id<CCheque> m_ChequeId;
    protected IGkLog m_Log;
    protected bool m_IsReturnCheque;
    #endregion
  }
}
