/*
 * Adapts a low-level sales log source into the model interface. Counts and record pages pass
 * through, with each record wrapped by the injected factory. Filter text and the from and to times
 * are written to the low-level manager. Each value is then read back into a local value object,
 * which the Filter, FromTime and ToTime properties expose.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using Catel;

using VelveTo.Office.Goods.Logs;

using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.SalesLog.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.Logs.SalesLog.impl
  {
  internal class SalesLogManager : ISalesLogManager
    {
    #region Constructor
    public SalesLogManager (IGkSalesLogManager GkManager, ISalesLogRecordFactory ItemFactory)
      {
      Argument.IsNotNull ("GkManager", GkManager);
      Argument.IsNotNull ("ItemFactory", ItemFactory);
      m_SalesLogRecordFactory = ItemFactory;
      m_SalesLogManager = GkManager;
      }
    #endregion
    #region Impelementation ISalesLogManager
    /// <summary>
    /// These values change only through the matching Set methods. Until one is called, each holds
    /// whatever a newly constructed ValidatableValue holds.
    /// </summary>
    public IValue<String> Filter => m_Filter;
    public IValue<DateTime?> FromTime => m_FromTime;
    public IValue<DateTime?> ToTime => m_ToTime;
    public UInt32 GetItemsCount () => m_SalesLogManager.GetItemsCount ();
    public UInt32 GetTotalItemsCount () => m_SalesLogManager.GetTotalItemsCount ();
    public List<ISalesLogRecord> GetItems (UInt32 Offset, UInt32 Count) => m_SalesLogManager.GetItems (Offset, Count).Select (t => m_SalesLogRecordFactory.Create (t, m_SalesLogManager)).ToList ();
    public CoreCli.Result SetFilter (String Value)
      {
      // A null filter is refused before the low-level manager is touched. The ResCode is returned
      // as a Result, and the stored filter stays unchanged.
      if (Value == null)
        return CoreCli.ResCode.InvalidArgument;
      var result = m_SalesLogManager.SetFilter (Value);
      // The read-back runs whatever the set returned. The exposed filter therefore shows what the
      // low-level manager actually holds, not the requested text, even when the set failed.
      m_SalesLogManager.GetFilter (m_Filter);
      return result;
      }
    public CoreCli.Result SetFromTime (DateTime? Value)
      {
      if (!Value.HasValue)
        return CoreCli.ResCode.InvalidArgument;
      // Only a non-null time gets this far. The low-level result is returned as-is after the
      // read-back below.
      var result= m_SalesLogManager.SetFromTime (Value.Value);
      m_SalesLogManager.GetFromTime (m_FromTime);
      return result;
      }
    public CoreCli.Result SetToTime (DateTime? Value)
      {
      if (!Value.HasValue)
        return CoreCli.ResCode.InvalidArgument;
      var result = m_SalesLogManager.SetToTime (Value.Value);
      m_SalesLogManager.GetToTime (m_ToTime);
      return result;
      }
    public void Dispose () { }
    #endregion
    #region Private Fields
    private readonly ValidatableValue<String> m_Filter = new ValidatableValue<String> ();
    private readonly ValidatableValue<DateTime?> m_FromTime = new ValidatableValue<DateTime?> ();
    private readonly ValidatableValue<DateTime?> m_ToTime = new ValidatableValue<DateTime?> ();
    private readonly IGkSalesLogManager m_SalesLogManager;
    private readonly ISalesLogRecordFactory m_SalesLogRecordFactory;
    #endregion
    }
  }
