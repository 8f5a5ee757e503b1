/*
 * Wraps one good history record as a read-only view model for display. The constructor rejects a
 * null record, and each property reads straight through to the wrapped record on every get, so
 * values follow the record rather than a copy taken at construction.
 */
using System;
using Catel;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
// ReSharper disable UnusedAutoPropertyAccessor.Global


namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.GoodHistory
{
    public class GoodHistoryRecordViewModel : GkViewModelBase
    {
        private readonly IGoodHistoryRecord m_GoodHistoryRecord;
        public GoodHistoryRecordViewModel(IGoodHistoryRecord GoodHistoryRecord)
        {
            // Failing here means no getter below can run against a null record.
            Argument.IsNotNull("GoodHistoryRecord", GoodHistoryRecord);

            m_GoodHistoryRecord = GoodHistoryRecord;
        }

        public DateTime TimeStamp { get { return m_GoodHistoryRecord.TimeStamp; } }
        public string EventName { get { return m_GoodHistoryRecord.EventName; } }
        public IValue<int?> AmountBefore { get { return m_GoodHistoryRecord.AmountBefore; } }
        public IValue<int?> AmountMargin { get { return m_GoodHistoryRecord.AmountMargin; } }
        public IValue<int?> AmountAfter { get { return m_GoodHistoryRecord.AmountAfter; } }
        public IPrice RetailPrice { get { return m_GoodHistoryRecord.RetailPrice; } }
        public IPrice SupplyPrice { get { return m_GoodHistoryRecord.SupplyPrice; } }
    }
}
