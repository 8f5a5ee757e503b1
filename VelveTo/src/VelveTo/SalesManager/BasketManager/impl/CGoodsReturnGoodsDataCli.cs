/*
 * Keeps a current goods index for a native basket, stored as int, with -1 written by ResetIndex.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
namespace VelveTo.SalesManager.BasketManager.impl
{
  unsafe public partial class CGoodsReturnGoodsDataCli : IGkGoodsReturnGoodsData
  {
    #region Конструктор
    public CGoodsReturnGoodsDataCli(Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
    {
      m_SaleBasket = SaleBasket;
      m_Log = Log;
    }
    #endregion

    #region Методы
    public void SetIndex(uint Index)
    {
      // In an unchecked context, values above 2147483647 become negative here.
      m_Index = (int)Index;
    }

    public void ResetIndex()
    {
      m_Index = -1;
    }

    uint GetIndex()
    {
      // After ResetIndex, -1 casts to 4294967295 here in an unchecked context.
      return (uint)m_Index;
    }
    #endregion

    #region Данные
    protected Selsavio.CSalesBasket* m_SaleBasket;

    protected int m_Index;

    protected IGkLog m_Log;
    #endregion
  }
}
