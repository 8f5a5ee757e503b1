/*
 * Holds a native sales basket pointer and a log, and selects one pay mode by token or by index,
 * each setter clearing the other selector.
 */
using CoreCs.BaseTypes;
using CoreCli.Log;

namespace VelveTo.SalesManager.impl
{
  public partial class CPayModeInfoCli : IGkPayModeInfo
  {
    #region Конструктор
    unsafe public CPayModeInfoCli(Selsavio.CSalesBasket* SaleBasket,  IGkLog Log)
    {
      m_SaleBasket = SaleBasket;
      m_Log = Log;
    }
    #endregion

    #region Методы
    public void SetId(Id<CPayModeToken> PayModeToken)
    {
      m_PayModeToken = PayModeToken;
      // -1 marks the index as unset while the token is the selector.
      m_Index = -1;
    }

    public void SetIndex(uint Index)
    {
      m_Index = (int)Index;
      // A default token marks the token as unset once an index is chosen.
      m_PayModeToken = new Id<CPayModeToken>();
    }
    #endregion

    #region Данные
    protected unsafe Selsavio.CSalesBasket* m_SaleBasket;
    protected Id<CPayModeToken> m_PayModeToken;
    protected int m_Index;
    protected IGkLog m_Log;
    #endregion
  }
}
