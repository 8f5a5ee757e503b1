/*
 * Holds the outcome of the most recent BRADETO send for a shift as six value holders: a result, an
 * error code, a response text and three status flags. UpdateImpl asks the sales shift manager for
 * its last-send query object. That object then writes each piece of data into the holder passed to
 * it. The properties return those same holder instances, so anyone keeping a reference sees the
 * new values after each update without fetching them again.
 */
using System;
using Catel.Data;
using Catel.Reflection;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Pos.Shift;
using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Sys.impl;
using Log = CoreCli.Log.Logs;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
  internal class BradetoLastSendData : UpdatableModel<CShift,IGkSalesShiftManager>, IBradetoSendQuery
  {
    private readonly IGkSalesShiftManager           m_GkSalesShiftManager;
    private readonly ILog                           m_Log;
    /// <summary>
    /// The holders are created once per instance and never replaced, which is what keeps references
    /// handed out by the properties valid across updates.
    /// </summary>
    private readonly ValidatableValue<Result?>            m_LastSendResult    = new ValidatableValue<Result?>();
    private readonly ValidatableValue<TGkUploadErrorCodes?> m_BradetoErrorCode      = new ValidatableValue<TGkUploadErrorCodes?>();
    private readonly ValidatableValue<string>             m_BradetoResponse       = new ValidatableValue<string>();
    private readonly ValidatableValue<bool?>              m_IsSendStatusPending   = new ValidatableValue<bool?>();          // true if BRADETO send is ongoing
    private readonly ValidatableValue<bool?>              m_IsSendStatusSendComplete = new ValidatableValue<bool?>();       // true once BRADETO send is completed
    private readonly ValidatableValue<bool?>              m_IsSendStatusAborted = new ValidatableValue<bool?>();            // true if send was aborted 

    /// <summary>
    /// Both arguments are rejected when null. The manager is also passed to the base class as the
    /// item source that is later handed to UpdateImpl.
    /// </summary>
    public BradetoLastSendData(IGkSalesShiftManager GkSalesShiftManager,ILog Log) : base(new Id<CShift>(1), GkSalesShiftManager)
    {
      Catel.Argument.IsNotNull("GkSalesShiftManager",GkSalesShiftManager);
      Catel.Argument.IsNotNull("Log",Log);

      m_GkSalesShiftManager = GkSalesShiftManager;
      m_Log = Log;;
    } //BradetoLastSendData()

    protected override void UpdateImpl(IGkSalesShiftManager ItemSource)
    {
      // The query object is fetched again on every update rather than cached, so each refresh
      // reads whatever the manager currently reports as the last send.
      IGkShiftBradetoSendQuery gkBradetoSendQuery = ItemSource.GetBradetoLastSendData();
      if (gkBradetoSendQuery == null)
      {
        // On a missing query the method returns early, and all six holders keep the values from
        // the last successful update.
        Log.Warning(m_Log, "UpdateData: missing data");
        return;
      }

      // Each call fills the holder in place instead of returning a new value.
      gkBradetoSendQuery.GetLastSendResult(m_LastSendResult);
      gkBradetoSendQuery.GetBradetoErrorCode(m_BradetoErrorCode);
      gkBradetoSendQuery.GetBradetoResponse(m_BradetoResponse);
      gkBradetoSendQuery.IsSendStatusPending(m_IsSendStatusPending);
      gkBradetoSendQuery.IsSendStatusSendComplete(m_IsSendStatusSendComplete);
      gkBradetoSendQuery.IsSendStatusAborted(m_IsSendStatusAborted);
    } //UpdateImpl()

    protected override void UpdateImpl(IGkSalesShiftManager GkSalesShiftManager, VelveTo.ItemsListChangedData UpdateData)
    {
    } //UpdateImpl()

    /// <summary>
    /// The getter exposes the holder through IValue rather than its concrete ValidatableValue type.
    /// </summary>
    public IValue<Result?> LastSendResult
    {
      get { return m_LastSendResult; }
    }

    public IValue<TGkUploadErrorCodes?> BradetoErrorCode
    {
      get { return m_BradetoErrorCode; }
    }

    public IValue<string> BradetoResponse
    {
      get { return m_BradetoResponse; }
    }

    public IValue<bool?> IsSendStatusPending
    {
      get { return m_IsSendStatusPending; }
    }

    public IValue<bool?> IsSendStatusSendComplete
    {
      get { return m_IsSendStatusSendComplete; }
    }

    public IValue<bool?> IsSendStatusAborted
    {
      get { return m_IsSendStatusAborted; }
    }
  } //BradetoLastSendData
} //namespace ObraLixImpl.Models.Pos.Shift.impl
