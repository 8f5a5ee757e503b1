/*
 * Lets the user reorder report forms and stores the order as each form's sorting priority. Reports
 * mirrors the configurator's items sorted by priority and is rebuilt whenever they change. Every
 * move command goes through Move. Move first renumbers all forms 0..n-1 if their priorities are
 * not already that sequence, then writes the priorities of the moved form and of the forms it
 * shifts past. Both writes run on executors, and their running flags block the commands until they
 * finish.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq.Expressions;
using Catel.Collections;
using Catel.Data;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Configuration.ReportForm;
using ObraLix.ViewModels.Commands.factories;
using CoreCli;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using System.Linq;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.ReportForm
{
  public class ReportFormSortingViewModel : GkViewModelBase
  {
    #region ReportFormsView.

    /// <summary>
    /// Registered through Catel so that setting SelectedReportIndex raises the change notification
    /// the command dependencies listen to.
    /// </summary>
    public static readonly PropertyData SelectedReportIndexProperty = RegisterProperty("SelectedReportIndex", typeof (int));

    public ObservableCollection<IReportForm> Reports { get; private set; }
    public IReportForm SelectedReport { get; set; }

    #endregion

    #region Commands

    public ICommand MoveUp { get; private set; }
    public ICommand MoveDown { get; private set; }
    public ICommand MoveOnTop { get; private set; }
    public ICommand MoveOnBottom { get; private set; }

    #endregion

    #region ViewProps

    public int SelectedReportIndex
    {
      get { return GetValue<int>(SelectedReportIndexProperty); }
      set { SetValue(SelectedReportIndexProperty, value); }
    }

    #endregion

    #region properties

    /// <summary>
    /// True while the full renumbering runs; it is set before the executor starts and cleared in
    /// its completion handler.
    /// </summary>
    private readonly EditableValue<bool> m_IsSetAllReportsPriorityRunning = new EditableValue<bool>();

    /// <summary>
    /// True while a single move is being written; while either flag is set, every move command is
    /// refused.
    /// </summary>
    private readonly EditableValue<bool> m_IsSetMovedReportsPriorityRunning = new EditableValue<bool>();

    #endregion

    #region Executors

    private readonly IExecutor<IList<IReportForm>, Result>
      m_SetAllReportsPriorityExecutor;

    private readonly IExecutor<MoveResult, Result> m_SetMovedReportsPriorityExecutor;

    #endregion

    private readonly IReportFormConfigurator m_ReportFormConfigurator;

    private readonly ITransactionControl m_TransactionControl;


    private ILog m_Log;

    #region ctor

    public ReportFormSortingViewModel(IReportFormSortingScreen Screen,
      IReportFormConfigurator ReportFormConfigurator,
      ITransactionControl TransactionControl,
      IGkCommandFactory CommandFactory,
      IAsyncExecutorFactory ExecutorFactory, ILog Log)
    {
      m_ReportFormConfigurator = ReportFormConfigurator;
      m_TransactionControl = TransactionControl;
      m_Log = CreateLog(Log);

      InitCommands(CommandFactory);

      // Removed again in OnClosing, so the configurator does not keep calling into a closed view
      // model.
      ReportFormConfigurator.Items.CollectionChanged += ItemsOnCollectionChanged;

      Reports = new ObservableCollection<IReportForm>(ReportFormConfigurator.Items);
      // Priority order, with unprioritised forms first, is the order that the move indices refer
      // to.
      Reports.SortCollection(new ReportFormCompaperByPriority());

      m_SetAllReportsPriorityExecutor = ExecutorFactory
        .Create<IList<IReportForm>>(SetAllReportsPriority, "SetAllSortingPriority");

      m_SetMovedReportsPriorityExecutor = ExecutorFactory
        .Create<MoveResult>(SetMovedReportsPriority, "SetMovedReportsSortingPriority");
    }

    #endregion

    #region Commands

    private void InitCommands(IGkCommandFactory CommandFactory)
    {
      // Each command re-evaluates its can-execute when either running flag or SelectedReportIndex
      // changes; a refused attempt is passed on with that command's event.
      RegisterCommand(
        MoveDown = CommandFactory
          .CreateCommand(OnMoveDownExecute, "MoveDown")
          .CanExecute(OnMoveDownCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.ReportForm_MoveDown),
            Depends()
              .On(m_IsSetAllReportsPriorityRunning)
              .On<ReportFormSortingViewModel, int>(this, Model => Model.SelectedReportIndex)
              .On(m_IsSetMovedReportsPriorityRunning))
          .Build()
        );

      RegisterCommand(
        MoveUp = CommandFactory
          .CreateCommand(OnMoveUpExecute, "MoveUp")
          .CanExecute(OnMoveUpCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.ReportForm_MoveUp),
            Depends()
              .On(m_IsSetAllReportsPriorityRunning)
              .On<ReportFormSortingViewModel, int>(this, Model => Model.SelectedReportIndex)
              .On(m_IsSetMovedReportsPriorityRunning))
          .Build()
        );

      // Top and bottom moves reuse the up and down checks, so a form that is already first cannot
      // be sent to the top, nor the last one to the bottom.
      RegisterCommand(
        MoveOnTop = CommandFactory.CommandFactory
          .CreateCommand(OnMoveOnTopExecute, "MoveOnTop")
          .CanExecute(OnMoveUpCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.ReportForm_MoveOnTop),
            Depends()
              .On(m_IsSetAllReportsPriorityRunning)
              .On<ReportFormSortingViewModel, int>(this, Model => Model.SelectedReportIndex)
              .On(m_IsSetMovedReportsPriorityRunning))
          .Build()
        );

      RegisterCommand(
        MoveOnBottom = CommandFactory.CommandFactory
          .CreateCommand(OnMoveOnBottomExecute, "MoveOnBottom")
          .CanExecute(OnMoveDownCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.ReportForm_MoveOnBottom),
            Depends()
              .On(m_IsSetAllReportsPriorityRunning)
              .On<ReportFormSortingViewModel, int>(this, Model => Model.SelectedReportIndex)
              .On(m_IsSetMovedReportsPriorityRunning))
          .Build()
        );
    }

    private bool IsNeedSetAllReportsPriority()
    {
      // True if any form is unprioritised or its priority differs from its position; priorities 0,
      // 2, 3 give true at index 1, so Move renumbers first.
      return Reports.Where((Report, Index) => Report.SortingPriority.Value != Index || !Report.SortingPriority.Value.HasValue).Any();
    }

    #endregion

    #region eventHandlers

    private void ItemsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
    {
      // Rebuilds the whole list rather than applying the single change, then sorts it the same way
      // as the constructor.
      Reports.Clear();
      Reports.AddRange(m_ReportFormConfigurator.Items);
      Reports.SortCollection(new ReportFormCompaperByPriority());
    }

    private void OnSetMovedPriorityExecuted(object Sender, TaskExecutedEventArgs<MoveResult, Result> Args)
    {
      m_IsSetMovedReportsPriorityRunning.Value = false;

      // Reports is reordered only after a successful write; on failure the list keeps its old
      // order.
      if (Args.Result)
      {
        Reports.Move(Args.Param.OldIndex, Args.Param.NewIndex);
      }
    }

    private void RunSetAllReportsPriority()
    {
      m_IsSetAllReportsPriorityRunning.Value = true;
      // A copy is passed so that the executor numbers the order as it was at this moment, even if
      // Reports changes meanwhile.
      m_SetAllReportsPriorityExecutor.Run(new List<IReportForm>(Reports), OnSetPriorityExecuted, true);
    }

    private void RunSetMovedReportsPriority(MoveResult MoveResult)
    {
      m_IsSetMovedReportsPriorityRunning.Value = true;
      m_SetMovedReportsPriorityExecutor.Run(MoveResult, OnSetMovedPriorityExecuted, true);
    }

    private void OnSetPriorityExecuted(object Sender, TaskExecutedEventArgs<IList<IReportForm>, Result> Args)
    {
      m_IsSetAllReportsPriorityRunning.Value = false;
    }

    #endregion

    #region execute method

    private Result SetAllReportsPriority(IList<IReportForm> Items)
    {
      // An empty list returns success without opening a transaction.
      if (!Items.Any())
      {
        return Result.SUCCESS;
      }

      m_TransactionControl.BeginTransaction();

      for (int i = 0; i < Items.Count; i++)
      {
        IReportForm Item = Items[i];

        // Position becomes priority: the third form gets 2.
        Item.SetSortingPriority((uint)i);
      }

      m_TransactionControl.EndTransaction();

      return Result.SUCCESS;
    }

    private Result SetMovedReportsPriority(MoveResult Result)
    {
      m_TransactionControl.BeginTransaction();

      Result.SelectedReport.SetSortingPriority((uint)Result.NewIndex);

      // For an upward move from 4 to 1, the forms at 1..3 shift: the selected form gets 1 and
      // NextIndex is 2, so they get 2, 3 and 4. For a downward move from 1 to 4, the forms at 2..4
      // shift: NextIndex is the old index 1, so they get 1, 2 and 3.
      int NextIndex = Result.NewIndex <= Result.OldIndex
        ? Result.NewIndex + 1
        : Result.OldIndex;

      for (int i = 0; i < Result.ReportsWithChangedIndex.Count; i++)
      {
        IReportForm Item = Result.ReportsWithChangedIndex[i];

        Item.SetSortingPriority((uint)(NextIndex + i));
      }

      m_TransactionControl.EndTransaction();

      return CoreCli.Result.SUCCESS;
    }
    #endregion

    #region Override

    protected override void OnClosing()
    {
      m_ReportFormConfigurator.Items.CollectionChanged -= ItemsOnCollectionChanged;

      base.OnClosing();
    }
    #endregion

    #region tools

    private Result OnMoveDownCanExecute()
    {
      if (m_IsSetAllReportsPriorityRunning.Value || m_IsSetMovedReportsPriorityRunning.Value)
      {
        return GkInfoEx.CommandIsRunning;
      }

      // A negative index means nothing is selected; with no reports, Count - 1 is -1, which the
      // same test already catches.
      if (SelectedReportIndex < 0 || SelectedReportIndex == Reports.Count - 1)
      {
        return GkInfoEx.CannotExecuteCommand;
      }

      return Result.SUCCESS;
    }

    private Result OnMoveDownExecute()
    {
      return Move(SelectedReportIndex, SelectedReportIndex + 1);
    }

    private Result OnMoveUpCanExecute()
    {
      if (m_IsSetAllReportsPriorityRunning.Value || m_IsSetMovedReportsPriorityRunning.Value)
      {
        return GkInfoEx.CommandIsRunning;
      }

      // Index 0 is already first, and a negative index means nothing is selected.
      if (SelectedReportIndex <= 0)
      {
        return GkInfoEx.CannotExecuteCommand;
      }

      return Result.SUCCESS;
    }

    private Result OnMoveUpExecute()
    {
      return Move(SelectedReportIndex, SelectedReportIndex - 1);
    }

    private Result OnMoveOnBottomExecute()
    {
      return Move(SelectedReportIndex, Reports.Count - 1);
    }

    private Result OnMoveOnTopExecute()
    {
      return Move(SelectedReportIndex, 0);
    }

    /// <summary>
    /// The form written is SelectedReport, so the indices passed in are expected to be its position
    /// before the move and its target.
    /// </summary>
    private Result Move(int OldIndex, int NewIndex)
    {
      if (IsNeedSetAllReportsPriority())
      {
        RunSetAllReportsPriority();
      }

      RunSetMovedReportsPriority(CreateMoveResult(SelectedReport, OldIndex, NewIndex));

      return Result.SUCCESS;
    }

    private MoveResult CreateMoveResult(IReportForm Report, int OldStartingIndex, int NewStartingIndex)
    {
      // Collects the forms between the two positions that shift by one. For an upward move these
      // run from the new index to just before the old one; for a downward move, from just after
      // the old index up to the new one.
      IEnumerable<IReportForm> ItemsWithChangedIndex =
        NewStartingIndex <= OldStartingIndex
        ? Reports.Skip(NewStartingIndex).Take(OldStartingIndex - NewStartingIndex)
        : Reports.Skip(OldStartingIndex + 1).Take(NewStartingIndex - OldStartingIndex);

      return new MoveResult(Report, NewStartingIndex, OldStartingIndex,
        ItemsWithChangedIndex.ToList());
    }

    /// <summary>
    /// Carries one move to the executor and back to its completion handler, which uses the indices
    /// to reorder Reports.
    /// </summary>
    private class MoveResult
    {
      public MoveResult(IReportForm SelectedReport, int NewIndex, int OldIndex, IList<IReportForm> ReportsWithChangedIndex)
      {
        this.SelectedReport = SelectedReport;
        this.NewIndex = NewIndex;
        this.OldIndex = OldIndex;
        this.ReportsWithChangedIndex = ReportsWithChangedIndex;
      }

      public IReportForm SelectedReport { get; private set; }

      public int NewIndex { get; private set; }

      public int OldIndex { get; private set; }

      public IList<IReportForm> ReportsWithChangedIndex { get; private set; }
    }

    #endregion
  }
}
