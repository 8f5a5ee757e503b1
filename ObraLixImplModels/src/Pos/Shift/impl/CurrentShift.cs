/*
 * Mirrors the current shift for binding: Update copies the shift id, open and close times and four
 * state flags from the sales shift manager into value holders, logs them, and then reconciles the
 * operator collection. Reconciliation gathers the user ids the manager now lists as shift
 * operators and compares them with the operators already held, keyed by user id. New ids get
 * operator models built by the factory, operators no longer listed are removed and disposed, and
 * the rest are refreshed in place. The class owns the operator models it creates and disposes them
 * in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Shift.factories;
using LibCommonCs.Observable;
using Log = CoreCli.Log.Logs;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
  internal class CurrentShift : ObservableObject,ICurrentShift
  {
    private readonly ILog m_Log;
    private readonly IGkSalesShiftManager m_GkSalesShiftManager;
    private readonly IShiftFactory m_ShiftFactory;
    private readonly IConfigurationInfoManager m_ConfigurationInfoManager;

    /// <summary>
    /// Every dependency is rejected when null, so later calls can use the fields without null
    /// checks.
    /// </summary>
    public CurrentShift(IGkSalesShiftManager GkSalesShiftManager, 
                        IShiftFactory ShiftFactory,
                        IConfigurationInfoManager ConfigurationInfoManager,
                        ILog Log)
    {
      Argument.IsNotNull("GkSalesShiftManager",GkSalesShiftManager);
      Argument.IsNotNull("ShiftFactory",ShiftFactory);
      Argument.IsNotNull("ConfigurationInfoManager",ConfigurationInfoManager);
      Argument.IsNotNull("Log",Log);

      m_Log = Log;
      m_GkSalesShiftManager = GkSalesShiftManager;
      m_ShiftFactory = ShiftFactory;
      m_ConfigurationInfoManager = ConfigurationInfoManager;
    }

    public void Update()
    {
      // The shift id is the only value assigned directly through Value. Every other field is
      // handed to the manager to fill.
      m_CurrentShiftId.Value = m_GkSalesShiftManager.GetCurrentShiftId();
      m_GkSalesShiftManager.GetShiftOpenTime(m_ShiftOpenTime);
      m_GkSalesShiftManager.GetShiftCloseTime(m_ShiftCloseTime);
      m_GkSalesShiftManager.IsShiftOpened(m_IsShiftOpened);
      m_GkSalesShiftManager.IsShiftClosed(m_IsShiftClosed);
      m_GkSalesShiftManager.IsShiftOpening(m_IsShiftOpening);
      m_GkSalesShiftManager.IsShiftClosing(m_IsShiftClosing);

      Log.Debug(m_Log, "ShiftId: {0}", m_CurrentShiftId.Value);
      Log.Debug(m_Log, "OpenTime updated: {0}", m_ShiftOpenTime.Value);
      Log.Debug(m_Log, "CloseTime updated: {0}", m_ShiftCloseTime.Value);
      Log.Debug(m_Log, "IsShiftOpened:   {0}",m_IsShiftOpened.Value);
      Log.Debug(m_Log, "IsShiftClosed:   {0}",m_IsShiftClosed.Value);
      Log.Debug(m_Log, "IsShiftOpening:  {0}",m_IsShiftOpening.Value);
      Log.Debug(m_Log, "IsShiftClosing:  {0}",m_IsShiftClosing.Value);

      SyncOperatorList();
    } //Update()

    private void SyncOperatorList()
    {
      List<Id<CUser>> idList = new List<Id<CUser>>();
      // The operator count is read once, when the loop starts. Entries with a null operator or a
      // null user are skipped and contribute no id. For example, a count of 3 with one null
      // operator yields a list of 2 ids.
      for (uint Num = 0,Size = m_GkSalesShiftManager.GetShiftOperatorsCount();Num < Size;++Num)
      {
        IGkShiftOperator             gkShiftOperator = m_GkSalesShiftManager.GetShiftOperator(Num);
        if (gkShiftOperator == null)
          continue;

        VelveTo.IGkUser   gkUser = gkShiftOperator.GetOperator();
        if (gkUser == null)
          continue;

        idList.Add(gkUser.GetId());
      } //for (uint Num = 0,Size = m_GkSalesShiftManager.GetShiftOperatorsCount();Num < Size;++Num)

      // All three diffs are computed against the collection as it stands before any change, each
      // keyed by the user id inside the operator's Operator value.
      IList<Id<CUser>> AddedUserIds = DiffResolver.Added(m_ShiftOperators,idList,Operator => Operator.Operator.GetVal().Id );
      IList<IShiftOperator> RemovedShiftOperators = DiffResolver.Removed(m_ShiftOperators,idList,Operator => Operator.Operator.GetVal().Id );
      IList<IShiftOperator> UpdatedShiftOperators = DiffResolver.Updated(m_ShiftOperators,idList,Operator => Operator.Operator.GetVal().Id );

      //added
      AddedUserIds.ForEach(T => m_ShiftOperators.Add(CreateShiftOperator(T)));

      //removed
      RemovedShiftOperators.ForEach(T =>
                                    {
                                      // The operator leaves the collection before it is disposed,
                                      // so bound views stop showing it first, and nothing in the
                                      // collection refers to a disposed object afterwards.
                                      m_ShiftOperators.Remove(T);
                                      T.Dispose();
                                    }
      );
      // Operators that remain keep their existing instances and only refresh their data, so
      // bindings to them are not rebuilt.
      UpdatedShiftOperators.ForEach(T => T.Update());
    } //SyncOperatorList()

    /// <summary>
    /// A new operator is updated right after the factory builds it, so it already carries data when
    /// added to the collection.
    /// </summary>
    private IShiftOperator CreateShiftOperator(Id<CUser> NewUserId)
    {
      IShiftOperator shiftOperator = m_ShiftFactory.CreateShiftOperator(NewUserId,m_ConfigurationInfoManager,m_GkSalesShiftManager);
      shiftOperator.Update();
      return shiftOperator;
    } //CreateShiftOperator()

    public void Dispose()
    {
      // Each operator is disposed, but the collection is not cleared, so the disposed instances
      // stay in it afterwards.
      ShiftOperators.ForEach(T => T.Dispose() );
    } //Dispose()

    /// <summary>
    /// Like the other holders below, this one is created per instance and never replaced, so
    /// consumers may hold on to it across updates.
    /// </summary>
    private readonly  DispatcherEditableValue<Id<CShift>>           m_CurrentShiftId      = new DispatcherEditableValue<Id<CShift>>();
    public  IValue<Id<CShift>> CurrentShiftId
    {
      get { return m_CurrentShiftId; }
    }

    private readonly ValidatableValue<bool>                       m_IsShiftOpened       = new ValidatableValue<bool>();
    public  IValue<bool> IsShiftOpened
    {
      get { return m_IsShiftOpened; }
    }

    private readonly ValidatableValue<bool>                       m_IsShiftClosed       = new ValidatableValue<bool>();
    public  IValue<bool> IsShiftClosed
    {
      get { return m_IsShiftClosed; }
    }

    private readonly ValidatableValue<bool>                       m_IsShiftOpening      = new ValidatableValue<bool>();
    public  IValue<bool> IsShiftOpening
    {
      get { return m_IsShiftOpening; }
    }

    private readonly ValidatableValue<bool>                       m_IsShiftClosing      = new ValidatableValue<bool>();
    public  IValue<bool> IsShiftClosing
    {
      get { return m_IsShiftClosing; }
    }

    private readonly ValidatableValue<DateTime?>                  m_ShiftOpenTime       = new ValidatableValue<DateTime?>();
    public  IValue<DateTime?> ShiftOpenTime
    {
      get { return m_ShiftOpenTime; }
    }

    private readonly ValidatableValue<DateTime?>                  m_ShiftCloseTime      = new ValidatableValue<DateTime?>();
    public  IValue<DateTime?> ShiftCloseTime
    {
      get { return m_ShiftCloseTime; }
    }

    /// <summary>
    /// In this class only SyncOperatorList changes the collection. Its adds and removes raise
    /// collection-changed notifications for bound views.
    /// </summary>
    private readonly ObservableCollection<IShiftOperator>         m_ShiftOperators      = new ObservableCollection<IShiftOperator>();
    public  ObservableCollection<IShiftOperator> ShiftOperators
    {
      get { return m_ShiftOperators; }
    }

  } //class CurrentShift
} //namespace ObraLixImpl.Models.Pos.Shift.impl
