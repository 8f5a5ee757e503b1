/*
 * Wraps one low-level sales log record in the model's SalesLogRecord. The manager argument is
 * ignored.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using Catel;

using VelveTo.Office.Goods.Logs;

using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.SalesLog.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories
  {
  [ExcludeFromCodeCoverage]
  public class SalesLogRecordFactory : ISalesLogRecordFactory
    {
    #region Impelementation Of ISalesLogRecordFactory
    /// <summary>
    /// There is no null check here. A null record is rejected by the SalesLogRecord constructor
    /// instead.
    /// </summary>
    public ISalesLogRecord Create (IGkSalesLogRecord GkRecord, IGkSalesLogManager GkManager) => new SalesLogRecord (GkRecord);
    #endregion
    }
  }
