/*
 * Backs the pumps screen. It exposes the screen's pump list as a collection view and reads
 * autostart and stop-all state from the screen's fuel pumps manager. It builds five commands
 * through the command factory: ToggleAutostart and StopAll are gated by manager values, and
 * StopAll also asks for confirmation. Two further commands navigate by route, and FillingTest
 * opens a window. ColumnsCount is loaded from the UI settings at construction, and each later
 * change is handed to an executor that saves it, so that executor must exist before the first
 * assignment.
 */
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Builders;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using CoreCs.Events;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.TheChief;
using LibCsMvvm.Commands;
using ObraLix.Services.Message;
using CoreCs.Tasks.Executor;
using Catel.Data;
using CoreCs.Values.common.Value;
using System.Windows.Data;
using CoreCli;
using CoreCli.Log;
using Catel;
using Ext = CoreCs.Values.common.Value.Ext;

namespace ObraLix.ViewModels.Pos.Pumps
{
    public class PumpsScreenViewModel : GkViewModelBase
    {
        public PumpsScreenViewModel(IPumpsScreen PumpsScreen, IGasKitNavigation GasKitNavigation,
                                    IGasKitStatusService GasKitStatusService,
                                    IGkCommandFactory GkCommandFactory, IAsyncExecutorFactory ExecutorFactory, ILog Log)
        {
            Argument.IsNotNull("PumpsScreen", PumpsScreen);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            // The UI settings are checked here because UpdateColumnsCount and the save executor
            // both use them.
            Argument.IsNotNull("PumpsScreen.GasKitUiSettings", PumpsScreen.GasKitUiSettings);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

            m_Log = CreateLog(Log);

            m_PumpsScreen = PumpsScreen;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitStatusService = GasKitStatusService;
            // Manager and settings come from the screen, so the commands and values below all work
            // on that screen's state.
            m_PumpsManager = m_PumpsScreen.FuelPumpsManager;
            m_GasKitUiSettings = m_PumpsScreen.GasKitUiSettings;

            // A WPF collection view over the screen's pump list, giving the view a current item
            // and a place for sorting or filtering.
            Pumps = new ListCollectionView(PumpsScreen.Pumps);
            // Must be created before UpdateColumnsCount runs at the end of the constructor,
            // because setting ColumnsCount there triggers ColumnsCountChanged, which calls Run on
            // this executor.
            m_SetPumpsScreenParamExecutor = ExecutorFactory.Create<int>(SetPumpsScreenParamProc, "SetPumpsScreenParam");

            // Команда переключения авто запуска всех колонок
            var builder =
                GkCommandFactory.CreateAsyncCommand(() => new PumpAutoStartParams(IsAutostartEnabled.GetVal(), IsAutostartPossible.GetVal()), OnToggleAutostartExecute, "ToggleAutostart");
            // The parameter factory captures the enabled and possible flags when the command runs.
            // CanExecute turns the possible flag into OK or NotReady, and the second handler
            // reports the parameter with the toggle event. CanAutostart is listed as a dependency,
            // and WithStatus wraps the result as a blocking message for that event.
            ToggleAutostart =
                builder.CanExecute(OnToggleAutoStartCanExecute,
                                   ((PumpAutoStartParams Param, Result Result) =>
                                   {
                                       OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.PumpsManager_ToggleAutostart);
                                   }),
                                   Depends().On(m_PumpsManager.CanAutostart))
                         .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.PumpsManager_ToggleAutostart, Result))
                .Build();

            // ********************
            // Команда остановки всех колонок
            var builder2 =
                GkCommandFactory.CreateAsyncCommand(() => m_PumpsManager.CanStopAllPumps.GetVal(), OnStopAllExecute, "StopAll");
            // Same pattern, with the manager's CanStopAllPumps value as the parameter and a
            // Pumps_StopAll confirmation before the stop.
            StopAll =
                builder2.CanExecute(OnStopAllCanExecute,
                                   ((bool Param, Result Result) =>
                                   {
                                       OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.PumpsManager_StopAllPumps);
                                   }),
                                   Depends().On(m_PumpsManager.CanStopAllPumps))
                         .WithConfirmation(UIMessages.Pumps_StopAll)
                         .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.PumpsManager_StopAllPumps, Result))
                .Build();

            // ********************
            // Команда параметры ТРК
            OpenPumpParams = GkCommandFactory.CreateNavigationCommand("Pos/Pumps/PumpParams");

            // ********************
            // Команда счетчиков ТРК
            OpenCounters = GkCommandFactory.CreateNavigationCommand("Pos/Sales/Counters");

            // Has no availability check; FillingTest is built only with a status mapping to the
            // filling test navigation event.
            FillingTest =
                GkCommandFactory.CreateCommand(OnFillingTestExecute, "FillingTest")
                                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_OpenFillingTest, Result))
                                .Build();

            // Регистрация команд
            RegisterCommand(ToggleAutostart);
            RegisterCommand(StopAll);
            RegisterCommand(OpenPumpParams);
            RegisterCommand(OpenCounters);
            RegisterCommand(FillingTest);

            // Инициализация
            UpdateColumnsCount();
        }

        /// <summary>
        /// Reads the saved column count, where 0 gives the default 3: a stored 0 shows 3 columns
        /// and a stored 4 shows 4. Any other value, including a negative one, is used as it is.
        /// </summary>
        private void UpdateColumnsCount()
        {
            var n = m_GasKitUiSettings.GetPumpsScreenParam();
            if(n == 0)
                ColumnsCount = 3;
            else
                ColumnsCount = n;
        }

        /// <summary>
        /// Runs from the ColumnsCountProperty change callback and hands the save to the executor
        /// instead of calling the settings directly.
        /// </summary>
        private void ColumnsCountChanged()
        {
            m_SetPumpsScreenParamExecutor.Run(ColumnsCount);
        }

        /// <summary>
        /// Executor body that passes the column count to the settings and returns their Result.
        /// </summary>
        private Result SetPumpsScreenParamProc(int Arg)
        {
            return m_GasKitUiSettings.SetPumpsScreenParam(Arg);
        }

        private Result OnStopAllCanExecute(bool CanStopAllPumps)
        {
            return CanStopAllPumps ? ResCode.OK : ResCode.NotReady;
        }

        private Result OnToggleAutoStartCanExecute(PumpAutoStartParams Params)
        {
            return Params.CanSetAutoStart ? ResCode.OK : ResCode.NotReady;
        }

        /// <summary>
        /// The captured flag only feeds OnStopAllCanExecute; the stop itself calls the manager with
        /// no argument.
        /// </summary>
        private Result OnStopAllExecute(bool CanStopAllPumps)
        {
            return m_PumpsManager.StopAllPumps();
        }

        private Result OnToggleAutostartExecute(PumpAutoStartParams Params)
        {
            // Passes the enabled flag captured when the command ran, for example true while
            // autostart is on; the manager decides the new state from it.
            return m_PumpsManager.ToggleAutostart(Params.IsAutoStartEnabled);
        }

        /// <summary>
        /// Колонки сортированная коллекция с фильтрацией для выбора
        /// </summary>
        public ListCollectionView Pumps
        {
            get;
            private set;
        }

        // ********************
        // Автозапуск
        public IValue<bool?> IsAutostartEnabled
        {
            get
            {
                // Read through to the manager on each access; this is the same value object that
                // ToggleAutostart's parameter factory reads.
                return m_PumpsManager.IsAutostartPumpsEnabled;
            }
        }

        // ********************
        // Переключать автозапуск
        public IValue<bool?> IsAutostartPossible
        {
            get
            {
                return m_PumpsManager.CanAutostart;
            }
        }

        // ********************
        // Возможность остановки всех ТРК
        public IValue<bool?> CanStopAllPumps
        {
            get
            {
                // The same value that StopAll reads for its parameter and lists as a dependency.
                return m_PumpsManager.CanStopAllPumps;
            }
        }

        /// <summary>
        /// Количество столбцов UI ТРК
        /// </summary>
        public int ColumnsCount
        {
            get
            {
                return GetValue<int>(ColumnsCountProperty);
            }
            set
            {
                SetValue(ColumnsCountProperty, value);
            }
        }

        /// <summary>
        /// Количество столбцов UI ТРК
        /// </summary>
        public static readonly PropertyData ColumnsCountProperty =
            RegisterProperty<PumpsScreenViewModel, int>(Vm => Vm.ColumnsCount, 0,
                             (Vm, Args) =>
                             {
                                 Vm.ColumnsCountChanged();
                             });

        // ********************
        // Команда переключения авто запуска всех колонок
        public ICommand ToggleAutostart
        {
            get;
            private set;
        }

        private readonly IExecutor<int, Result> m_SetPumpsScreenParamExecutor;

        // ********************
        // Команда остановки всех ТРК
        public ICommand StopAll
        {
            get;
            private set;
        }

        /// <summary>
        /// Команда открыть счетчики
        /// </summary>
        public ICommand OpenCounters
        {
            get;
            private set;
        }

        /// <summary>
        /// Команда открыть параметры ТРК
        /// </summary>
        public ICommand OpenPumpParams
        {
            get;
            private set;
        }

        /// <summary>
        /// Команда открыть окно для выполнения технологичского заправочного цикла ТРК
        /// </summary>
        public ICommand FillingTest
        {
            get;
            private set;
        }

        // ********************
        private Result OnFillingTestExecute()
        {
            // Opens the filling test window through the POS navigation and returns its Result to
            // the command's status mapping.
            return m_GasKitNavigation.Window.Pos.FillingTest();
        }

        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitStatusService m_GasKitStatusService;

        private readonly IPumpsScreen m_PumpsScreen;
        private readonly IFuelPumpsManager m_PumpsManager;
        private readonly IGasKitUiSettings m_GasKitUiSettings;

        private ILog m_Log;

        /// <summary>
        /// Carries both autostart flags from the parameter factory to the availability check and
        /// the execute method as one value.
        /// </summary>
        private struct PumpAutoStartParams
        {
            /// <summary>
            /// Chaining to this() zeroes the struct first, so the auto-property setters can be
            /// assigned inside the constructor.
            /// </summary>
            public PumpAutoStartParams(bool IsAutoStartEnabled, bool CanSetAutoStart)
                : this()
            {
                this.IsAutoStartEnabled = IsAutoStartEnabled;
                this.CanSetAutoStart = CanSetAutoStart;
            }

            public bool IsAutoStartEnabled
            {
                get;
                private set;
            }

            public bool CanSetAutoStart
            {
                get;
                private set;
            }

        }
    }
}
