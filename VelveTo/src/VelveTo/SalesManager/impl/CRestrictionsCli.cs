/*
 * Answers whether fuel is over the limit by asking the native basket and passing the result to a
 * caller-supplied updatable value.
 */
using CoreCli.Log;
using LibCoreCli;

namespace VelveTo.SalesManager.impl
{
  unsafe public partial class CRestrictionsCli : IGkRestrictions
  {
    #region Конструктор
    public CRestrictionsCli(Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
    {
      m_SaleBasket = SaleBasket;
      m_Log = Log;
    }
    #endregion

    #region Методы
    virtual public void IsFuelOverlimit(IUpdatableValue<bool> Value)
    {
      // Dereferences m_SaleBasket with no null check, so the basket must still be alive.
      UpdateHelper.SetBool(Value, m_SaleBasket->IsFuelOverlimit());
    }
    #endregion

    #region Данные
    protected Selsavio.CSalesBasket* m_SaleBasket;
    protected IGkLog m_Log;
    #endregion
  }
}
