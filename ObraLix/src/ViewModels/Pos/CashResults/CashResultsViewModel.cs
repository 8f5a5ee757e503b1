/*
 * Shows the fiscal registers of a fiscal register manager as rows of a cash results grid, and runs
 * X-report, Z-report, status report and unlock commands against the register in the selected row.
 * Registers pass through a filtered collection that can hide those not explicitly bound to this
 * workplace. Each visible register gets a row controller, and additions and removals in the
 * filtered collection create or release controllers. Setting Selected looks up the register whose
 * Id matches the row's "Id" entry; that sets SelectedFiscalReg, refreshes FiscalRegNum and
 * rebuilds the CanExecute dependencies of the four register commands. The commands must exist
 * before Init runs, because selecting a row already touches them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Collections.impl;
using CoreCs.Dynamics;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.FiscalReg;
using LibCsMvvm.Commands;
using Catel.Data;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using Catel;

namespace ObraLix.ViewModels.Pos.CashResults
{
    public class CashResultsViewModel : GkViewModelBase
    {
        #region Fields

        /// <summary>
        /// Key of the row entry that holds the register's Id&lt;CFiscalReg&gt;; FindIsEquals
        /// matches rows to registers only through this entry.
        /// </summary>
        private const string m_ColumnIdentifier = "Id";

        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly ILog m_Log;

        private ICashResultsScreen m_CashResultsScreen;
        private IDispatcherService m_DispatcherService;
        /// <summary>
        /// Backing store for FiscalRegNum; holds the selected register's number, or
        /// Num&lt;CFiscalReg&gt;.Invalid when no register is selected.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();

        /// <summary>
        /// One controller per displayed register, searched by FiscalRegId when a register leaves
        /// the filtered collection so that its controller can be released.
        /// </summary>
        private ObservableCollection<FiscalRegGridRowController> m_RowControllers;

        private FilteredCollection<IFiscalReg> m_FiscalRegsToDisplay;// для отображения грида касс (напрямую для filtered collection для автоматического обновления данных)

        /// <summary>
        /// Catel property data behind Selected; the Selected setter adds a null guard and the
        /// register lookup on top of SetValue.
        /// </summary>
        public static readonly PropertyData SelectedProperty = RegisterProperty<CashResultsViewModel, ObservableDynamicObject>(model => model.Selected);
        /// <summary>
        /// Registered by name rather than by expression, so the string must stay equal to the
        /// SelectedFiscalReg property name.
        /// </summary>
        public static readonly PropertyData SelectedFiscalRegProperty = RegisterProperty("SelectedFiscalReg", typeof(IFiscalReg));

        /// <summary>
        /// Backing for IsHideAlien, which the filter of m_FiscalRegsToDisplay reads each time it is
        /// evaluated.
        /// </summary>
        public static readonly PropertyData IsHideAlienProperty = RegisterProperty<CashResultsViewModel, bool>(model => model.IsHideAlien);
        #endregion


        /// <summary>
        /// Validates its inputs, builds the six commands and only then calls Init;
        /// Argument.IsNotNull throws on a null argument, so construction stops before any wiring.
        /// </summary>
        public CashResultsViewModel(ICashResultsScreen CashResultsScreen,
                                    IGkCommandFactory GkCommandFactory,
                                    IDispatcherService DispatcherService,
                                    ILog Log)
        {
            // Log is checked before the other arguments because the log wrapper and the begin
            // trace need it first.
            Argument.IsNotNull("Log", Log);

            m_Log = base.CreateLog(Log);
            
            Logs.Trace(m_Log, "CashResultsViewModel Constructor - begin");

            Argument.IsNotNull("CashResultsScreen", CashResultsScreen);
            // The screen's manager is validated too, since the filtered collection and every
            // register lookup read its Items.
            Argument.IsNotNull("CashResultsScreen.FiscalRegManager", CashResultsScreen.FiscalRegManager);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);


            m_CashResultsScreen = CashResultsScreen;
            m_FiscalRegManager = CashResultsScreen.FiscalRegManager;
            m_DispatcherService = DispatcherService;


            #region Команда : Дать X-отчет о состоянии кассы

            // The factory lambda packs the current Selected and SelectedFiscalReg into a
            // ReportCommandData for the handlers. A refused run is reported with the
            // FiscalRegistry_XReport event, a result is shown as a blocking status message, and
            // the user must confirm first. The other three register commands are built the same
            // way with their own events and texts.
            RegisterCommand(XReport = GkCommandFactory.CreateAsyncCommand(
                    () => new ReportCommandData(Selected, SelectedFiscalReg),
                    OnXReportExecute, 
                    "XReport"
                )
                .CanExecute(OnXReportCanExecute, 
                            (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FiscalRegistry_XReport))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_XReport, Result))
                .WithConfirmation(UIMessages.XReportConfirmation).Build());

            // Initial dependency set; SelectedFiscalReg is still null here, so CanExecute depends
            // only on that property.
            UpdateXReportDependencies();

            #endregion

            #region Команда : Закрыть смену с гашением

            RegisterCommand(ZReport = GkCommandFactory.CreateAsyncCommand(
                    () => new ReportCommandData(Selected, SelectedFiscalReg),
                    OnZReportExecute,
                    "ZReport"
                )
                .CanExecute(OnZReportCanExecute,
                            (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FiscalRegistry_ZReport))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_ZReport, Result))
                .WithConfirmation(UIMessages.ZReportConfirmation).Build());

            UpdateZReportDependencies();

            #endregion

            #region Команда : Запросить состояние ФР

            RegisterCommand(StatusReport = GkCommandFactory.CreateAsyncCommand(
                    () => new ReportCommandData(Selected, SelectedFiscalReg),
                    OnStatusReportExecute,
                    "StatusReport"
                )
                .CanExecute(OnStatusReportCanExecute,
                            (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FiscalRegistry_StatusReport))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_StatusReport, Result))
                .WithConfirmation(UIMessages.StatusReportConfirmation).Build());

            UpdateStatusReportDependencies();

            #endregion

            #region Команда : Разблокировать ФР

            RegisterCommand(UnlockFr = GkCommandFactory.CreateAsyncCommand(
                () => new ReportCommandData(Selected, SelectedFiscalReg),
                OnUnlockFrExecute,
                "UnlockFr"
            )
            .CanExecute(OnUnlockFrCanExecute,
                        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FiscalRegistry_UnlockFr))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_UnlockFr, Result))
            .WithConfirmation(UIMessages.UnlockFrConfirmation).Build());

            UpdateUnlockFrDependencies();

            #endregion

            #region Команда : Выбрать предыдущую запись грида

            // Prev and Next are plain commands, with no CanExecute check and no confirmation.
            RegisterCommand(PrevCashResult = GkCommandFactory.CreateCommand(OnPrevCashResultExecute, "CashResult.Prev").Build());

            #endregion

            #region Команда : Выбрать следующую запись грида

            RegisterCommand(NextCashResult = GkCommandFactory.CreateCommand(OnNextCashResultExecute, "CashResult.Next").Build());

            #endregion

            // Must stay after all command registrations: Init sets Selected, and that chain ends
            // in the Update*Dependencies methods, which dereference XReport, ZReport, StatusReport
            // and UnlockFr.
            Init();

            Logs.Trace(m_Log, "CashResultsViewModel Constructor - end");
        }

        protected override void OnClosed(bool? Result)
        {
            // Detaches both handlers added in Init, so the filtered collection and CashResults
            // stop calling into a closed view model.
            m_FiscalRegsToDisplay.CollectionChanged -= FiscalRegChanged;
            CashResults.CollectionChanged -= CashResultsOnCollectionChanged;

            base.OnClosed(Result);
        }
        #region Methods

        /// <summary>
        /// Builds the display pipeline in order: filter flag, collections, filtered view, initial
        /// rows, initial selection, then event subscriptions.
        /// </summary>
        private void Init()
        {
            // Runs before m_FiscalRegsToDisplay exists, so UpdateFilter returns early on this
            // assignment.
            IsHideAlien = false;

            CashResults = new ObservableCollection<ObservableDynamicObject>();
            m_RowControllers = new ObservableCollection<FiscalRegGridRowController>();

            // The filter keeps a register when it is explicitly bound to this workplace or when
            // hiding is off; with IsHideAlien true, a register whose IsMyWorkPlaceExplicitBinding
            // is false is left out. The lambda reads IsHideAlien on every evaluation, which is why
            // the IsHideAlien setter only needs to call FilterData.
            m_FiscalRegsToDisplay = new FilteredCollection<IFiscalReg>(m_FiscalRegManager.Items)
            {
                Filter = FiscalReg => FiscalReg.IsMyWorkPlaceExplicitBinding.GetVal() || !IsHideAlien
            };

            // Registered for disposal with the view model, as each row controller is.
            RegisterDisposable(m_FiscalRegsToDisplay);


            // The subscriptions come after this call, so the initial registers get controllers
            // once, from this enumeration, and not again from change events.
            CreateDataGrid();
            InitSelected();
            m_FiscalRegsToDisplay.CollectionChanged += FiscalRegChanged;
            CashResults.CollectionChanged += CashResultsOnCollectionChanged;
        }

        private void InitSelected()
        {
            Selected = ComputeCurentSelected();
        }

        /// <summary>
        /// Prefers the row whose Id matches the screen's SelectedFiscalReg and falls back to the
        /// first row; with an empty CashResults it returns null. For example, with rows for
        /// registers A and B, a screen register B gives B's row, while a screen register C gives
        /// A's row.
        /// </summary>
        private ObservableDynamicObject ComputeCurentSelected()
        {

            var FirstCashResult = CashResults.FirstOrDefault();

            var SelectFiscalRegCashResult = m_CashResultsScreen.SelectedFiscalReg != null
                ? CashResults.FirstOrDefault(CashResult => FindIsEquals(m_CashResultsScreen.SelectedFiscalReg.Id, CashResult))
                : FirstCashResult;

            return SelectFiscalRegCashResult ?? FirstCashResult;
            
        }

        /// <summary>
        /// Clears CashResults and creates a controller for each register that currently passes the
        /// filter. m_RowControllers is not cleared here; its only caller is Init, where that
        /// collection starts empty.
        /// </summary>
        private void CreateDataGrid()
        {
            CashResults.Clear();

            foreach (var FiscalReg in m_FiscalRegsToDisplay)
            {
                AddFiscalRegGridRowController(FiscalReg);
            }
        }

        /// <summary>
        /// Each controller is handed CashResults, the register and the log, registered for disposal
        /// with the view model, and tracked in m_RowControllers for later removal.
        /// </summary>
        private void AddFiscalRegGridRowController(IFiscalReg FiscalReg)
        {
            var Row = new FiscalRegGridRowController(CashResults, FiscalReg, m_Log);
            RegisterDisposable(Row);

            m_RowControllers.Add(Row);
        }

        /// <summary>
        /// Reacts to changes of the filtered collection. An event that carries both lists, as a
        /// replace does, runs both branches; an event that carries neither list changes no rows.
        /// </summary>
        private void FiscalRegChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            Logs.Trace(m_Log, "Пришел Update CollectionChanged от FiscalRegManager.Items: Обработка события - begin");

            if (Args.NewItems != null)

                AddDataGridRows(Args);

            if (Args.OldItems != null)

                RemoveDataGridRows(Args);

            Logs.Trace(m_Log, "Пришел Update CollectionChanged от FiscalRegManager.Items: Обработка события - end");
        }

        private void CashResultsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            Logs.Trace(m_Log, "Пришел Update CollectionChanged от ObservableCollection<ObservableDynamicObject> CashResults: Обработка события - begin");

            Logs.Trace(m_Log, "Пришел Update CollectionChanged от ObservableCollection<ObservableDynamicObject> CashResults: Обработка события - end");
        }



        /// <summary>
        /// Creates a row controller for every register listed in NewItems, the same way
        /// CreateDataGrid does for the initial set.
        /// </summary>
        private void AddDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            var NewFiscalReg = Args.NewItems.Cast<IFiscalReg>();

            if (NewFiscalReg == null)
            {
                Logs.Warning(m_Log, "Update пришел от списка ФР из Менеджера ФР,но при этом он не смог скастить его к IEnumerable<IFiscalReg> - это странно!!!  ");
                return;
            }

            foreach (var FiscalReg in NewFiscalReg)
            {
                AddFiscalRegGridRowController(FiscalReg);
            }
        }

        /// <summary>
        /// Matches each removed register to its controller by Id, passes the controller to
        /// DestroyDisposable and drops it from m_RowControllers.
        /// </summary>
        private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args)
        {
            var RemoveFiscalReg = Args.OldItems.Cast<IFiscalReg>();

            if (RemoveFiscalReg == null)
            {
                Logs.Warning(m_Log, "Update пришел от списка ФР из Менеджера ФР,но при этом он не смог скастить его к IEnumerable<IFiscalReg> - это странно!!!  ");
                return;
            }

            foreach (var Row in RemoveFiscalReg.Select(fiscalReg => m_RowControllers.FirstOrDefault(Row => Row.FiscalRegId == fiscalReg.Id)))
            {
                // A register with no controller, for example one whose controller was already
                // removed, is skipped.
                if (Row != null)
                {
                    DestroyDisposable(Row);
                    m_RowControllers.Remove(Row);
                }
            }
        }

        private void SelectOnAdd()
        {
            if (CashResults.Count > 0)
            {
                Selected = CashResults.Last();
            }
        }

        private void SelectOnDelete(int IndexOfRemovedFiscalReg)
        {
            var Index = IndexOfRemovedFiscalReg;

            if (CashResults.Count == 0)
            {
                return;
            }

            if (Index == CashResults.Count)
            {
                Selected = CashResults.Last();
            }
            else
            {
                Selected = CashResults[Index];
            }
        }

        

        /// <summary>
        /// Метод : Определяет равны ли значения Id ФР 
        /// </summary>
        /// <param name="FiscalRegId"> Id ФР </param>
        /// <param name="Row">Строка грида "Кассовые чеки ККМ"</param>
        private bool FindIsEquals(Id<CFiscalReg> FiscalRegId, ObservableDynamicObject Row)
        {
            #region Проверка входного параметра

            // A null row logs a warning and never matches.
            if (Row == null)
            {
                Logs.Warning(m_Log, "FindIsEquals() - Row == null : Чтобы определить IsEquals, Row не должна быть null");
                return false;
            }

            #endregion

            // A row without an "Id" entry also logs a warning and never matches.
            if (!Row.ContainsKey(m_ColumnIdentifier))
            {
                Logs.Warning(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
                return false;

            }

            // An entry of any other type fails without a warning.
            if (!(Row[m_ColumnIdentifier] is Id<CFiscalReg>))
            {
                return false;
            }

            var FiscalRegIdGridId = (Id<CFiscalReg>) Row[m_ColumnIdentifier];

            // The result follows Id<CFiscalReg>.Equals.
            return FiscalRegId.Equals(FiscalRegIdGridId);
        }

        /// <summary>
        /// Метод : Обновляет SelectedFiscalReg
        /// </summary>
        private void UpdateSelectedFiscalReg()
        {
            // A cleared selection clears the register directly, which avoids the warning
            // FindFiscalReg would log for a null Selected.
            if (Selected == null)
            {
                SelectedFiscalReg = null;
                return;
            }

            SelectedFiscalReg = FindFiscalReg();
        }

        /// <summary>
        ///  Метод : Определяет текущий ФР
        /// </summary>
        private IFiscalReg FindFiscalReg()
        {
            #region Проверка входного параметра

            if (Selected == null)
            {
                Logs.Warning(m_Log, "FindFiscalReg() - Selected == null : Чтобы найти FiscalReg , Selected не должен быть null");
                return null;
            }

            #endregion

            #region Проверка окружения

            if (m_FiscalRegManager.Items == null)
            {
                Logs.Error(m_Log, "FiscalReg collection is null");
                return null;

            }

            #endregion

            // Searches the manager's full Items, not the filtered view, comparing each register's
            // Id with the selected row's "Id" entry; no match logs an error and yields null.
            var FiscalReg = m_FiscalRegManager.Items.FirstOrDefault(FiscalReg => FindIsEquals(FiscalReg.Id, Selected));

            if (FiscalReg == null)
            {
                Logs.Error(m_Log, "FiscalReg not found");
            }

            return FiscalReg;
        }

       

        /// <summary>
        /// Gives XReport a new dependency set: always SelectedFiscalReg, plus the selected
        /// register's CanXReport value when a register is selected, so a change in that value
        /// re-evaluates CanExecute. It runs from the constructor and on every SelectedFiscalReg
        /// assignment, because the watched CanXReport belongs to whichever register is selected.
        /// </summary>
        private void UpdateXReportDependencies()
        {
            if (SelectedFiscalReg == null)
            {
                XReport.UpdateCanExecuteDepends(
                    Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                );
                return;
            }

            XReport.UpdateCanExecuteDepends(
                Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                         .On(SelectedFiscalReg.CanXReport)
            );
        }

        /// <summary>
        /// Same scheme as UpdateXReportDependencies, for ZReport and the register's CanZReport.
        /// </summary>
        private void UpdateZReportDependencies()
        {
            if (SelectedFiscalReg == null)
            {
                ZReport.UpdateCanExecuteDepends(
                    Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                );
                return;
            }
            ZReport.UpdateCanExecuteDepends(
                Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                         .On(SelectedFiscalReg.CanZReport)
            );
        }

        private void UpdateFiscalRegNum()
        {
            // Falls back to Num<CFiscalReg>.Invalid, so FiscalRegNum holds a value even when
            // nothing is selected.
            m_FiscalRegNum.Value = SelectedFiscalReg != null ? SelectedFiscalReg.Num.GetVal() : Num<CFiscalReg>.Invalid;
        }

        /// <summary>
        /// Shared precondition of the four CanExecute handlers: fails with a message when no row is
        /// selected or when the row matched no register, and succeeds only when both are set.
        /// </summary>
        private Result IsSelected()
        {
            if (Selected == null)
            {
                return Result.FailedResult("Выберите хоть один кассовый чек !!!");
            }

            if (SelectedFiscalReg == null)
            {
                return Result.FailedResult("Не найден FiscalReg - это странно!!!");
            }

            return Result.SucceededResult;
        }

        #region Commands OnExecute

        /// <summary>
        /// Moves forward through CashResults with its Next helper; if that yields null while the
        /// current row is still in CashResults, the Selected setter ignores it and the selection
        /// stays.
        /// </summary>
        private Result OnNextCashResultExecute()
        {
            Selected = CashResults.Next(Selected);
            return Result.SucceededResult;
        }

        /// <summary>
        /// Same as OnNextCashResultExecute, moving backwards with Prev.
        /// </summary>
        private Result OnPrevCashResultExecute()
        {
            Selected = CashResults.Prev(Selected);
            return Result.SucceededResult;
        }


        #endregion

        #region Commands

        #region XReport

        public ICommand XReport { get; private set; }

        /// <summary>
        /// Pair captured by each register command's parameter factory and passed to that command's
        /// CanExecute and Execute handlers.
        /// </summary>
        private struct ReportCommandData
        {
            public ObservableDynamicObject Selected { get; private set; }
            public IFiscalReg SelectedFiscalReg { get; private set; }

            /// <summary>
            /// The : this() call definitely assigns every field of the struct before its
            /// auto-properties are set.
            /// </summary>
            public ReportCommandData(ObservableDynamicObject Selected, 
                                     IFiscalReg SelectedFiscalReg)
                : this()
            {
                this.Selected = Selected;
                this.SelectedFiscalReg = SelectedFiscalReg;
            }
        }

        /// <summary>
        /// Reads the live Selected and SelectedFiscalReg rather than Data. A failure from
        /// IsSelected is returned as it is, message included; with both set, the result is the
        /// register's CanXReport value.
        /// </summary>
        private Result OnXReportCanExecute(ReportCommandData Data)
        {
            if (IsSelected() == false)
            {
                return IsSelected();
            }

            return SelectedFiscalReg.CanXReport.GetVal();
        }

        /// <summary>
        /// Works on the pair in Data rather than the live properties, re-checks both for null, and
        /// returns the register's own XReport result.
        /// </summary>
        private Result OnXReportExecute(ReportCommandData Data)
        {
            if (Data.Selected == null)
            {
                return Result.FailedResult("Не выбран ФР - это странно!!!");
            }

            if (Data.SelectedFiscalReg == null)
            {
                return Result.FailedResult("Не найден FiscalReg - это странно!!!");
            }

            return Data.SelectedFiscalReg.XReport();
        }

        #endregion

        #region ZReport

        public ICommand ZReport { get; private set; }

        /// <summary>
        /// Same checks as OnXReportCanExecute, ending in the register's CanZReport value.
        /// </summary>
        private Result OnZReportCanExecute(ReportCommandData Data)
        {
            if (IsSelected() == false)
            {
                return IsSelected();
            }

            return SelectedFiscalReg.CanZReport.GetVal();
        }

        /// <summary>
        /// Like OnXReportExecute, but calls ZReport on the register held in Data.
        /// </summary>
        private Result OnZReportExecute(ReportCommandData Data)
        {
            if (Data.Selected == null)
            {
                return Result.FailedResult("Не выбран ФР - это странно!!!");
            }

            if (Data.SelectedFiscalReg == null)
            {
                return Result.FailedResult("Не найден FiscalReg - это странно!!!");
            }

            return Data.SelectedFiscalReg.ZReport();
        }

        #endregion

        #region StatusReport

        public ICommand StatusReport { get; private set; }

        /// <summary>
        /// Same checks as OnXReportCanExecute, ending in the register's CanStatusReport value.
        /// </summary>
        private Result OnStatusReportCanExecute(ReportCommandData Data)
        {
            if (IsSelected() == false)
            {
                return IsSelected();
            }

            return SelectedFiscalReg.CanStatusReport.GetVal();
        }

        /// <summary>
        /// Like OnXReportExecute, but calls StatusReport on the register held in Data.
        /// </summary>
        private Result OnStatusReportExecute(ReportCommandData Data)
        {
            if (Data.Selected == null)
            {
                return Result.FailedResult("Не выбран ФР - это странно!!!");
            }

            if (Data.SelectedFiscalReg == null)
            {
                return Result.FailedResult("Не найден FiscalReg - это странно!!!");
            }

            return Data.SelectedFiscalReg.StatusReport();
        }

        /// <summary>
        /// Same scheme as UpdateXReportDependencies, for StatusReport and CanStatusReport.
        /// </summary>
        private void UpdateStatusReportDependencies()
        {
            if (SelectedFiscalReg == null)
            {
                StatusReport.UpdateCanExecuteDepends(
                    Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                );
                return;
            }

            StatusReport.UpdateCanExecuteDepends(
                Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                         .On(SelectedFiscalReg.CanStatusReport)
            );
        }

        #endregion

        #region UnlockFr

        public ICommand UnlockFr { get; private set; }

        /// <summary>
        /// Same checks as OnXReportCanExecute, ending in the register's CanUnlockFr value.
        /// </summary>
        private Result OnUnlockFrCanExecute(ReportCommandData Data)
        {
            if (IsSelected() == false)
            {
                return IsSelected();
            }

            return SelectedFiscalReg.CanUnlockFr.GetVal();
        }

        /// <summary>
        /// Like OnXReportExecute, but calls UnlockFr on the register held in Data.
        /// </summary>
        private Result OnUnlockFrExecute(ReportCommandData Data)
        {
            if (Data.Selected == null)
            {
                return Result.FailedResult("Не выбран ФР - это странно!!!");
            }

            if (Data.SelectedFiscalReg == null)
            {
                return Result.FailedResult("Не найден FiscalReg - это странно!!!");
            }

            return Data.SelectedFiscalReg.UnlockFr();
        }

        /// <summary>
        /// Same scheme as UpdateXReportDependencies, for UnlockFr and CanUnlockFr.
        /// </summary>
        private void UpdateUnlockFrDependencies()
        {
            if (SelectedFiscalReg == null)
            {
                UnlockFr.UpdateCanExecuteDepends(
                    Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                );
                return;
            }

            UnlockFr.UpdateCanExecuteDepends(
                Depends().On<CashResultsViewModel, IFiscalReg>(this, X => X.SelectedFiscalReg)
                         .On(SelectedFiscalReg.CanUnlockFr)
            );
        }

        #endregion

        #region PrevCashResult
        public ICommand PrevCashResult { get; private set; }
        #endregion

        #region NextCashResult
        public ICommand NextCashResult { get; private set; }
        #endregion

        #endregion

        /// <summary>
        /// Grid rows; FindIsEquals ties each one to a register through its "Id" entry.
        /// </summary>
        public ObservableCollection<ObservableDynamicObject> CashResults { get; private set; }

        public ObservableDynamicObject Selected
        {
            get { return GetValue<ObservableDynamicObject>(SelectedProperty); }
            set
            {
                // A null cannot clear a selection whose row is still in CashResults; null is
                // accepted only once that row has left the collection, or when nothing was
                // selected.
                if (value == null && CashResults.Contains(Selected))
                {
                    return;
                }
                
                SetValue(SelectedProperty, value);

                // Every accepted value, null included, re-resolves SelectedFiscalReg.
                UpdateSelectedFiscalReg();
            }
        }

        public IFiscalReg SelectedFiscalReg
        {
            get { return GetValue<IFiscalReg>(SelectedFiscalRegProperty); }
            set
            {
                // The value is stored first, because UpdateFiscalRegNum and the four dependency
                // updates all read the new SelectedFiscalReg.
                SetValue(SelectedFiscalRegProperty, value);
                UpdateFiscalRegNum();

                UpdateXReportDependencies();
                UpdateZReportDependencies();
                UpdateStatusReportDependencies();
                UpdateUnlockFrDependencies();
            }
        }

        public bool IsHideAlien
        {
            get { return GetValue<bool>(IsHideAlienProperty); }
            set
            {
                SetValue(IsHideAlienProperty, value);
                UpdateFilter();
            }
        }

        /// <summary>
        /// m_FiscalRegsToDisplay is null only during the first IsHideAlien assignment in Init;
        /// after that, FilterData re-applies the filter with the new flag.
        /// </summary>
        private void UpdateFilter()
        {
            if (m_FiscalRegsToDisplay == null)
            {
                return;
            }
            m_FiscalRegsToDisplay.FilterData();
        }

        /// <summary>
        /// Read-only view of m_FiscalRegNum, exposing the selected register's number.
        /// </summary>
        public IValue<Num<CFiscalReg>> FiscalRegNum
        {
            get { return m_FiscalRegNum; }
        }


        #endregion

       
    }
}
