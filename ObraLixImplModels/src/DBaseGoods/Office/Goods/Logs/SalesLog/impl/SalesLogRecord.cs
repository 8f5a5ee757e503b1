/*
 * Takes a one-time snapshot of one sale line from a low-level sales log record. It holds the time,
 * payment type, good, amount, retail and supply prices, and the minimum and maximum overprice
 * percentages. Every value is read in the constructor and exposed read-only.
 */
using System;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

using Catel;

using VelveTo.Office.Goods.Logs;

using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.SalesLog.impl
  {
  internal class SalesLogRecord : ISalesLogRecord
    {
    #region Constructor
    public SalesLogRecord (IGkSalesLogRecord GkSalesLogRecord)
      {
      Argument.IsNotNull ("GkSalesLogRecord", GkSalesLogRecord);
      // A missing timestamp becomes 0 through GetValueOrDefault. FromOADate maps that to the OLE
      // Automation base date rather than throwing.
      TimeStamp = DateTime.FromOADate (GkSalesLogRecord.GetTimeStamp ().GetValueOrDefault ());
      PayType = GkSalesLogRecord.GetPayType ();
      ItemGoodArticle = GkSalesLogRecord.GetItemGoodNum ();
      ItemGoodAmount = GkSalesLogRecord.GetItemGoodAmount ();
      // Prices come in as doubles and are stored in Price objects owned by this record.
      m_RetailPrice.SetDoubleData (GkSalesLogRecord.GetItemRetailPrice ());
      m_SupplyPrice.SetDoubleData (GkSalesLogRecord.GetItemSupplyPrice ());
      // The percentages are copied as the whole Int32 values returned, with no range check.
      ItemMinOverpricePercent = GkSalesLogRecord.GetItemMinOverpricePercent ();
      ItemMaxOverpricePercent = GkSalesLogRecord.GetItemMaxOverpricePercent ();
      }

    #endregion
    #region Implementation Of ISalesLogRecord
    public DateTime TimeStamp { get; private set; }
    public String PayType { get; private set; }
    public Id<COfficeGood> ItemGoodArticle { get; private set; }
    public int ItemGoodAmount { get; private set; }
    public IPrice ItemRetailPrice => m_RetailPrice;
    public IPrice ItemSupplyPrice => m_SupplyPrice;
    public Int32 ItemMinOverpricePercent { get; private set; }
    public Int32 ItemMaxOverpricePercent { get; private set; }
    #endregion
    #region Private Fields
    private readonly Price m_RetailPrice = new Price ();
    private readonly Price m_SupplyPrice = new Price ();
    #endregion
    }
  }
