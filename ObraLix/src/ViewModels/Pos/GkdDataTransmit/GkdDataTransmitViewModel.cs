/*
 * Drives the screen where shifts are picked and sent to Bradeto. Shifts from ShiftMerger.Merger
 * flow through a chain of collections: sorted newest first, filtered to those marked selected,
 * then mapped to their ids, and Confirm's availability is tied to that id list. SelectShift
 * toggles selection on one or several rows. Confirm snapshots the selected ids and asks the shift
 * manager to send them; on success it hides this screen and opens the modal transmit status screen
 * through the dispatcher. The constructor must build the sorted collection before Init and
 * InitSelected, which read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Services;
using CoreCs.Tasks;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Shift;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Common;
using LibCsMvvm.Commands;
using Catel;
using CoreCs.Events;
using LibCsServices.ScreenNavigation;
using CoreCli.Log.impl;


namespace ObraLix.ViewModels.Pos.GkdDataTransmit
{
    public class GkdDataTransmitViewModel : GkViewModelBase
    {
        /// <summary>
        /// Result code returned by SelectShiftDataList when the passed list is null or holds no
        /// IShiftData items.
        /// </summary>
        private static readonly ResCode                                      s_ShiftListSelectionFailed = unchecked((ResCode)(-469696508));

        /// <summary>
        /// Subset of m_SortedShifts whose IsSelected is true; it is the source of m_ShiftIds.
        /// </summary>
        private FilteredCollection<IShiftData>                               m_SelectedShifts;
        /// <summary>
        /// Ids of the selected shifts; Confirm's can-execute check depends on it and
        /// PrepareShiftList copies it.
        /// </summary>
        private ObservableCollectionMapper<Id<CShift>, IShiftData>           m_ShiftIds;
        readonly        ILog                            m_Log;
        readonly        IGkdDataTransmitScreen          m_GkdDataTransmitScreen;
        readonly        IShiftManager                   m_ShiftManager;
        private readonly IGasKitNavigation               m_GasKitNavigation;
        readonly        IDispatcherService              m_DispatcherService;
        readonly        IGasKitStatusService            m_GasKitStatusService;
        private readonly ShiftMerger                    m_ShftMerger;
        readonly        FilteredCollection<IShiftData>  m_SortedShifts;

        public GkdDataTransmitViewModel(
            IGkdDataTransmitScreen      GkdDataTransmitScreen,
            IShiftManager               ShiftManager,
            IGkCommandFactory           GkCommandFactory,
            IAsyncExecutorFactory       ExecutorFactory,
            IGasKitNavigation           GasKitNavigation,
            IDispatcherService          DispatcherService,
            IGasKitStatusService        GasKitStatusService,
            ILog                        Log
        )
        {
            Catel.Argument.IsNotNull("Log",                     Log);
            Catel.Argument.IsNotNull("GkdDataTransmitScreen",   GkdDataTransmitScreen);
            Catel.Argument.IsNotNull("ShiftManager",            ShiftManager);
            Catel.Argument.IsNotNull("GkCommandFactory",        GkCommandFactory);
            Catel.Argument.IsNotNull("ExecutorFactory",         ExecutorFactory);
            Catel.Argument.IsNotNull("GasKitNavigation",        GasKitNavigation);
            Catel.Argument.IsNotNull("DispatcherService",       DispatcherService);
            Catel.Argument.IsNotNull("GasKitStatusService",     GasKitStatusService);
            m_Log                   = CreateLog(Log);
            m_GkdDataTransmitScreen = GkdDataTransmitScreen;
            m_ShiftManager          = ShiftManager;
            m_GasKitNavigation      = GasKitNavigation;
            m_DispatcherService     = DispatcherService;
            m_GasKitStatusService   = GasKitStatusService;

            // The merger is given this view model's dispose helper and log along with the shift
            // manager.
            m_ShftMerger            = new ShiftMerger(m_ShiftManager, m_DisposeHelper, m_Log);
            // Compares Shift2 to Shift1, so the order is descending by open time: a shift opened
            // at 12:00 comes before one opened at 10:00.
            var sorter              = new CustomComparer<IShiftData>((Shift1, Shift2) => Shift2.OpenTime.Value.Value.CompareTo(Shift1.OpenTime.Value.Value));
            // Sorted view over the merged shifts; Shifts exposes it, and Init and InitSelected
            // both rely on it already existing.
            RegisterDisposable      (m_SortedShifts = new FilteredCollection<IShiftData>(m_ShftMerger.Merger) { Comparer = sorter });
            Init                    ();
            InitSelected            ();

            // PrepareShiftList builds the id list handed to both OnConfirmCanExecute and
            // OnConfirmExecute. The can-execute check depends on m_ShiftIds, a forbidden attempt
            // is reported with the GkdDataTransmit_Confirm event, and the result is shown as a
            // blocking status message.
            Confirm = GkCommandFactory.CreateAsyncCommand<List<Id<CShift>>>(PrepareShiftList, OnConfirmExecute, "GkdDataTransmit_Confirm")
                                      .CanExecute(OnConfirmCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.GkdDataTransmit_Confirm), Depends().On(m_ShiftIds))
                                      .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GkdDataTransmit_Confirm, Result))
                                      .Build();
            RegisterCommand         (Confirm);

            CancelGkdDataTransmit = GkCommandFactory.CreateCommand(OnCancelGkdDataTransmitExecute, "GkdDataTransmit_Cancel")
                                                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GkdDataTransmit_Cancel, Result))
                                                    .Build();
            RegisterCommand         (CancelGkdDataTransmit);

            // The parameter is the list of rows picked in the view; OnSelectShiftExecute treats
            // one row and several rows differently.
            SelectShift = GkCommandFactory.CreateCommand<IList>(OnSelectShiftExecute, "SelectShift").Build();
            RegisterCommand(SelectShift);
        }

        protected override void      OnClosed                        (bool? Result)
        {
            // Lets the merger react to the screen closing before the base class finishes closing.
            if(m_ShiftManager != null)
                m_ShftMerger.OnClosed();

            base.OnClosed(Result);
        }
        
        private void Init()
        {
            // The filter keeps only shifts whose IsSelected is true, so the selection flag set on
            // a row decides whether its id reaches m_ShiftIds.
            m_SelectedShifts = new FilteredCollection<IShiftData>(m_SortedShifts)
                               {
                                   Filter = Shift => Shift.IsSelected.GetVal()
                               };
            RegisterDisposable(m_SelectedShifts);
            RegisterDisposable(m_ShiftIds = new ObservableCollectionMapper<Id<CShift>, IShiftData>(m_SelectedShifts, GetIdForShiftIdList));
        }

        private Id<CShift>   GetIdForShiftIdList(IShiftData ShiftData)
        {
            return ShiftData.ShiftId;
        }
        
        private void InitSelected()
        {
            // Preselects the first sorted row, the most recently opened shift, or null when there
            // are no shifts.
            Selected = m_SortedShifts.FirstOrDefault();
        }

        private void OpenTransmitStatusScreen()
        {
            // A failure is logged and shown as a background status message instead of being
            // returned, since this runs through the dispatcher after the send has already
            // succeeded.
            Result  Res = OpenScreen();
            if(!Res)
            {
                Logs.Warning(m_Log, "Can't open GkdDataTransmitStatusScreen");
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GkdDataTransmit_Confirm, Res));
            }
        }
        
        private Result   OpenScreen()
        {
            // This screen is hidden before the modal status screen opens; the returned Result is
            // the status screen's.
            m_GkdDataTransmitScreen.Hide();
            return m_GasKitNavigation.Modal.Pos.GkdDataTransmitStatus();
        }
        

        #region Команды
        #region Команда подтвердить выбранные

            public ICommand Confirm { get; private set; }
            private List<Id<CShift>> PrepareShiftList()
            {
                if (m_ShiftIds == null)
                {
                    Logs.Error(m_Log, "PrepareShiftList(): Список элементов выбранныхпользователем is null");
                    return new List<Id<CShift>>();
                }

                // Copies the ids so the command works on a snapshot that later selection changes
                // don't alter.
                return new List<Id<CShift>>(m_ShiftIds);
            }

            private Result OnConfirmExecute(List<Id<CShift>> ShiftIds)
            {
                if (ShiftIds == null)
                {
                    Logs.Warning(m_Log, "ShiftIds is null: такого вообще не должно быть, что-то пошло не так");
                    return new Result(ShiftResults.s_CantGetShift);
                }

                // An empty selection is reported as s_NoShiftSelected and nothing is sent.
                if (ShiftIds.Count == 0)
                    return ShiftResults.s_NoShiftSelected;

                // The send result is returned as is; only a success opens the status screen, and
                // that step is marshalled through the dispatcher.
                var ms     = m_ShiftManager.SendShiftToBradeto(ShiftIds);
                
                if(ms)
                    m_DispatcherService.Invoke(OpenTransmitStatusScreen);
            
                return ms;
            }

            #endregion Команда подтвердить выбранные

            #region Команда CancelGkdDataTransmit

            public ICommand   CancelGkdDataTransmit   { get; private set; }

            private Result OnCancelGkdDataTransmitExecute()
            {
                // Cancelling hides the screen and returns Hide's result.
                return m_GkdDataTransmitScreen.Hide();
            }

            #endregion Команда CancelGkdDataTransmit

            #region Команда SelectShift

            public ICommand SelectShift { get; private set; }

            private Result OnSelectShiftExecute(IList Objects)
            {
                // More than one row toggles each passed row; zero or one row falls back to
                // toggling the current Selected shift. Example: with rows A (selected) and B (not)
                // passed, A becomes unselected and B selected.
                if(IsListSelected(Objects))
                {
                    return SelectShiftDataList(Objects);
                }
                if(Selected == null) 
                    return ShiftResults.s_NoShiftSelected;

                Selected.SetIsSelected((!Selected.IsSelected.GetVal()));
                return Results.s_Common_Success;
            }
            
            private Result SelectShiftDataList(IList Objects)
            {
                if (Objects == null)
                {
                    Logs.Warning(m_Log, "SelectShiftDataList(IList Objects): Список элементов выбранныхпользователем is null");
                    return new Result(s_ShiftListSelectionFailed);
                }

                // Items that aren't IShiftData are dropped; if none remain, the call fails with
                // s_ShiftListSelectionFailed.
                var shifts = Objects.OfType<IShiftData>().ToList();
                if (shifts.Count == 0)
                {
                    Logs.Warning(m_Log, "SelectShiftDataList(IList Objects): Список элементов выбранныхпользователем либо пуст, либо мы не смогли скастить его к List<IShiftData> - такого не должно быть");
                    return new Result(s_ShiftListSelectionFailed);
                }

                foreach (var shift in shifts)
                {
                    // Each row flips on its own, so a mixed set stays mixed but inverted.
                    shift.SetIsSelected((!shift.IsSelected.GetVal()));
                }
                
                return Results.s_Common_Success;
            }

            private bool IsListSelected(IList Objects)
            {
                if(Objects == null) return false;
                // A single-item list doesn't count as a list, so it is handled through Selected.
                return Objects.Count > 1;
            }
            
            #endregion Команда SelectShift

            /// <summary>
            /// Same checks as OnConfirmExecute without sending, so Confirm is refused when the
            /// snapshot is null or empty.
            /// </summary>
            private Result OnConfirmCanExecute(List<Id<CShift>> ShiftIds)
            {
                if (ShiftIds == null)
                    return new Result(ShiftResults.s_CantGetShift);

                if (ShiftIds.Count == 0)
                    return ShiftResults.s_NoShiftSelected;

                return Results.s_Common_Success;
            }
        #endregion Команды

        #region Properties

        /// <summary>
        /// The sorted collection, newest shift first, as bound by the view.
        /// </summary>
        public ObservableCollection<IShiftData>    Shifts            { get { return m_SortedShifts; } }

        /// <summary>
        /// Catel-registered property behind Selected; InitSelected sets it and OnSelectShiftExecute
        /// toggles the shift it holds.
        /// </summary>
        public static readonly PropertyData         SelectedProperty  = RegisterProperty<GkdDataTransmitViewModel, IShiftData>(Vm => Vm.Selected, default(Func<IShiftData>), null, true, true, true);

        public IShiftData                           Selected
        {
            get {
                return GetValue<IShiftData>(SelectedProperty);
            }
            set{ SetValue(SelectedProperty, value);}
        }
        #endregion
    }
}
