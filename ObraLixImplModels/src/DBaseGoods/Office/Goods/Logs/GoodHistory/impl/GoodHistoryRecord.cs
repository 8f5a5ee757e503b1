/*
 * Takes a one-time snapshot of one goods history entry from a low-level record in the constructor.
 * It holds the timestamp, event name, amounts before, after and margin, and the retail and supply
 * prices. The amounts and prices live in value objects the class owns and exposes read-only. They
 * are filled once and never refreshed afterwards.
 */
using System;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;

using Catel;

using LibCoreCli;

using VelveTo.Office.Goods.Logs;

using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.GoodHistory.impl
  {
  internal class GoodHistoryRecord : IGoodHistoryRecord
    {
    #region Constructor
    public GoodHistoryRecord (IGkGoodHistoryRecord GkGoodHistoryRecord)
      {
      Argument.IsNotNull ("GkGoodHistoryRecord", GkGoodHistoryRecord);
      // The amounts are not returned as values: each owned value object is handed to the low-level
      // record, which is how the amount is read in.
      GkGoodHistoryRecord.AmountAfter (m_AmountAfter);
      GkGoodHistoryRecord.AmountBefore (m_AmountBefore);
      GkGoodHistoryRecord.AmountMargin (m_AmountMargin);
      EventName = GkGoodHistoryRecord.GetEventName ();
      // A missing timestamp becomes 0 through GetValueOrDefault. FromOADate turns 0 into the OLE
      // Automation base date instead of failing, so a record without a time still gets a DateTime.
      TimeStamp = DateTime.FromOADate (GkGoodHistoryRecord.GetTimeStamp ().GetValueOrDefault ());
      // Prices arrive as doubles and are stored in the owned Price objects.
      m_RetailPrice.SetDoubleData (GkGoodHistoryRecord.GetRetialPrice ());
      m_SupplyPrice.SetDoubleData (GkGoodHistoryRecord.GetSupplyPrice ());
      }
    #endregion
    #region Implementation Of IGoodHistoryRecord
    public DateTime TimeStamp { get; private set; }
    public String EventName {get;private set;}
    public IValue<Int32?> AmountBefore => m_AmountBefore;
    public IValue<Int32?> AmountMargin => m_AmountMargin;
    public IValue<Int32?> AmountAfter => m_AmountAfter;
    public IPrice RetailPrice => m_RetailPrice;
    public IPrice SupplyPrice => m_SupplyPrice;
    #endregion
    #region Private Fields
    private readonly ValidatableValue<Int32?> m_AmountBefore = new ValidatableValue<Int32?> ();
    private readonly ValidatableValue<Int32?> m_AmountMargin = new ValidatableValue<Int32?> ();
    private readonly ValidatableValue<Int32?> m_AmountAfter = new ValidatableValue<Int32?> ();
    private readonly Price m_RetailPrice = new Price ();
    private readonly Price m_SupplyPrice = new Price ();
    #endregion
    }
  }
