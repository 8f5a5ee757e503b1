/*
 * Runs cash-register operations on a fiscal register picked from the manager's list. These are the
 * X report, the Z report and opening the cash drawer, plus navigation to the income, outcome,
 * free-cheque and correction-cheque screens. SelectFiscalRegOperation is the entry point: with no
 * registers it refuses, and with exactly one it runs the operation at once through Accept. With
 * several it stores the operation kind and sets IsFiscalRegSelectorOpen, so a selector can later
 * call Accept with the user's choice. Accept goes through DoOperationOnFiscalReg, which executes
 * the registered commands or asks the navigation window's Pos part to open a screen. It posts a
 * background status when the result is a failure.
 */
using Catel;
using CoreCli.Log;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos;
using LibCsMvvm.Commands;
using ObraLix.Services.Message;

namespace ObraLix.ViewModels.Helpers
{
    /// <summary>
    /// Класс-помощник выполнения кассовых операций над ФР
    /// </summary>
    public class FiscalRegOperationsHelper : DisposeHelper, IFiscalRegSelector
    {
        /// <summary>
        /// Менеджер ФР
        /// </summary>
        private readonly IFiscalRegManager m_FiscalRegManager;

        /// <summary>
        /// Сервис показа статусов
        /// </summary>
        private readonly IGasKitStatusService m_GasKitStatusService;

        /// <summary>
        /// Навигация
        /// </summary>
        private readonly IGasKitNavigation m_GasKitNavigation;

        /// <summary>
        /// Журнал
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Флаг открытости окна выбора ФР для операции
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsFiscalRegSelectorOpen;

        /// <summary>
        /// Тип операции ФР
        /// </summary>
        private readonly DispatcherEditableValue<FiscalRegOperationKinds> m_FiscalRegOperationKind;

        /// <summary> Конструктор </summary>
        public FiscalRegOperationsHelper(
            IGkCommandFactory GkCommandFactory,
            IFiscalRegManager FiscalRegManager,
            IGasKitStatusService GasKitStatusService,
            IGasKitNavigation GasKitNavigation,
            ILog Log)
        {
            // Сохраним параметры
            Argument.IsNotNull( "FiscalRegManager", FiscalRegManager );
            // Every dependency is checked before any field is assigned, so a missing one fails
            // construction instead of failing later inside a command.
            Argument.IsNotNull( "GkCommandFactory", GkCommandFactory );
            Argument.IsNotNull( "GasKitStatusService", GasKitStatusService );
            Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );
            Argument.IsNotNull( "Log", Log );

            m_FiscalRegManager = FiscalRegManager;
            m_GasKitStatusService = GasKitStatusService;
            m_GasKitNavigation = GasKitNavigation;
            m_Log = Log;

            // These two values are shared with the selector popup: the kind stored here is read
            // back when the user confirms a register.
            m_IsFiscalRegSelectorOpen = new DispatcherEditableValue<bool>();
            m_FiscalRegOperationKind = new DispatcherEditableValue<FiscalRegOperationKinds>();

            // Создадим команды
            RegisterCommand(
                SelectFiscalRegOperation = GkCommandFactory
                    .CreateCommand<FiscalRegOperationKinds>( OnSelectFiscalRegOperationExecute, "SelectFiscalRegOperation" )
                    .Build() );
            // CanExecute returns the register's own permission result. When that refuses, the
            // forbidden handler gets the parameter, the result and the X report event. WithStatus
            // wraps a command result in a blocking message for the same event.
            RegisterCommand(
                XReport = GkCommandFactory
                    .CreateAsyncCommand<IFiscalReg>( OnXReportExecute, "XReport" )
                    .CanExecute(
                        OnXReportCanExecute,
                        ( Param, Result ) => OnForbiddenCommandExecuteWithParam( Param,
                            Result, GkEvents.FiscalRegistry_XReport ) )
                    .WithStatus(Result => new MessageData<GkEvents>( SeverityLevels.Blocking, GkEvents.FiscalRegistry_XReport, Result ) )
                    .Build());
            // Built like X report, with an extra confirmation step that uses
            // UIMessages.ZReportConfirmation.
            RegisterCommand(
                ZReport = GkCommandFactory
                    .CreateAsyncCommand<IFiscalReg>( OnZReportExecute, "ZReport" )
                    .CanExecute(
                        OnZReportCanExecute,
                        ( Param, Result ) => OnForbiddenCommandExecuteWithParam( Param,
                            Result,
                            GkEvents.FiscalRegistry_ZReport ) )
                    .WithStatus( Result => new MessageData<GkEvents>( SeverityLevels.Blocking, GkEvents.FiscalRegistry_ZReport, Result ) )
                    .WithConfirmation( UIMessages.ZReportConfirmation )
                    .Build() );
            // The drawer command has no CanExecute or status step, so the null check in
            // OnOpenCashboxExecute is its only guard.
            RegisterCommand( OpenCashbox = GkCommandFactory
            .CreateAsyncCommand<IFiscalReg>( OnOpenCashboxExecute, "OpenCashbox" )
            .Build() );
        }

        /// <summary>
        /// Тип операции ФР
        /// </summary>
        public IValue<FiscalRegOperationKinds> FiscalRegOperationKind
        {
            // Exposed so the selector popup can read which operation is waiting for a register.
            get { return m_FiscalRegOperationKind; }
        }
        
        #region IFiscalRegSelector Members

        /// <summary>
        /// Флаг открытости окна выбора ФР для операции
        /// </summary>
        public IValue<bool> IsFiscalRegSelectorOpen
        {
            get { return m_IsFiscalRegSelectorOpen; }
        }

        #endregion

        #region Select

        /// <summary>
        /// Выбрать тип операции ФР
        /// </summary>
        public ICommand<FiscalRegOperationKinds> SelectFiscalRegOperation{ get; private set; }

        #endregion

        #region XReport

        /// <summary>
        /// Снять X-Отчет
        /// </summary>
        public ICommand<IFiscalReg> XReport { get; private set; }

        /// <summary>
        /// Попытка выполнения операции X-Отчет
        /// </summary>
        private Result OnXReportExecute( IFiscalReg FiscalReg )
        {
            // A null register gives ResInvalidParam here, while the CanExecute check reports
            // ResCanNotExecute for the same null case.
            if (FiscalReg == null)
                return Result.ResInvalidParam;

            return FiscalReg.XReport( "" );
        }

        private Result OnXReportCanExecute( IFiscalReg FiscalReg )
        {
            if (FiscalReg == null)
                return Result.ResCanNotExecute;

            // Availability follows the register's CanXReport value at the moment of the check, so
            // it changes with the register's state.
            return FiscalReg.CanXReport.GetVal();
        }

        #endregion

        #region ZReport

        /// <summary>
        /// Снять Z-Отчет
        /// </summary>
        public ICommand<IFiscalReg> ZReport { get; private set; }

        /// <summary>
        /// Попытка выполнения операции Z-Отчет
        /// </summary>
        private Result OnZReportExecute( IFiscalReg FiscalReg )
        {
            if (FiscalReg == null)
                return Result.ResInvalidParam;

            // Mirrors X report: a null register is rejected before the register is asked to print.
            return FiscalReg.ZReport( "" );
        }

        private Result OnZReportCanExecute( IFiscalReg FiscalReg )
        {
            if (FiscalReg == null)
                return Result.ResCanNotExecute;

            // Availability comes from the register's CanZReport value, read at the time of the
            // check.
            return FiscalReg.CanZReport.GetVal();
        }

        #endregion

        #region OpenCashbox

        /// <summary>
        /// Открыть денежный ящик
        /// </summary>
        public ICommand<IFiscalReg> OpenCashbox { get; private set; }

        #endregion

        #region IFiscalRegSelector Members

        /// <summary>
        /// Применить FiscalRegOperationKind
        /// </summary>
        public Result Accept( FiscalRegOperationKinds FiscalRegOperationKind, IFiscalReg SelectedFiscalReg )
        {
            // Shared path for the single-register shortcut and for the selector popup's
            // confirmation.
            return DoOperationOnFiscalReg( FiscalRegOperationKind, SelectedFiscalReg );
        }

        /// <summary>
        /// Выбрать тип операции ФР
        /// </summary>
        public void SetOperationKind( FiscalRegOperationKinds OperationKind )
        {
            // Only stores the kind; the selector is opened separately by
            // OnSelectFiscalRegOperationExecute.
            m_FiscalRegOperationKind.Value = OperationKind;
        }

        #endregion
        
        /// <summary> Выполнить операцию </summary>
        private Result DoOperationOnFiscalReg( FiscalRegOperationKinds OperationKind, IFiscalReg FrForOperation )
        {
            // A missing register returns ResInvalidParamState at once, with no status message,
            // unlike the failures handled below.
            if (FrForOperation == null)
                return Result.ResInvalidParamState;

            Result ec = new Result();

            switch (OperationKind)
            {
                case FiscalRegOperationKinds.XReport:
                    // The result of Execute is not read, so the X report, Z report and drawer
                    // cases always report ResOK here; any failure is left to the command itself.
                    XReport.Execute( FrForOperation );

                    ec = Result.ResOK;
                    break;
                case FiscalRegOperationKinds.ZReport:

                    ZReport.Execute( FrForOperation );

                    ec = Result.ResOK;
                    break;
                case FiscalRegOperationKinds.OpenCashbox:
                    OpenCashbox.Execute( FrForOperation );

                    ec = Result.ResOK;
                    break;
                case FiscalRegOperationKinds.Income:
                    // Screen operations return the navigation result, which can be a failure and
                    // so reach the status branch below.
                    ec = m_GasKitNavigation.Window.Pos.FiscalRegIncome( FrForOperation );
                    break;
                case FiscalRegOperationKinds.Outcome:
                    ec = m_GasKitNavigation.Window.Pos.FiscalRegOutcome( FrForOperation );
                    break;
                case FiscalRegOperationKinds.FreeCheque:
                    ec = m_GasKitNavigation.Window.Pos.FiscalRegFreeCheque( FrForOperation );
                    break;
                // NotSet and any unknown kind are rejected as invalid parameters.
                case FiscalRegOperationKinds.NotSet:
                    ec = Result.ResInvalidParam;
                    break;
                case FiscalRegOperationKinds.CorrectionCheque:
                    ec = m_GasKitNavigation.Window.Pos.FiscalRegCorrectionCheque( FrForOperation );
                    break;
                default:
                    ec = Result.ResInvalidParam;
                    break;
            }

            // Any failing result is shown as a background "command can not execute" message that
            // carries the original result. The caller then receives ResInvalidParam instead, so a
            // failed Income screen, for example, shows its own result in the status but returns
            // ResInvalidParam.
            if (!ec)
            {
                m_GasKitStatusService.ShowStatus( new MessageData<GkEvents>( SeverityLevels.Background, GkEvents.Common_ComandCanNotExecute, ec ) );
                return Result.ResInvalidParam;
            }

            return ec;
        }

        /// <summary>
        /// Выбор типа операции ФР в меню
        /// </summary>
        private Result OnSelectFiscalRegOperationExecute( FiscalRegOperationKinds OperationKind )
        {
            // With an empty register list nothing happens and ResCanNotExecute is returned.
            if (m_FiscalRegManager.Items.Count == 0)
                return Result.ResCanNotExecute;

            if (m_FiscalRegManager.Items.Count == 1)
            {
                IFiscalReg fiscalReg = m_FiscalRegManager.Items[0];
                if (Logs.IsTrace( m_Log ))
                    Logs.Trace(
                        m_Log,
                        "OnSelectFiscalRegOperationExecute() - One fiscal reg. Execute operation '{0}'",
                        OperationKind );

                // Accept's result is ignored and ResOK returned even if the operation failed,
                // because DoOperationOnFiscalReg has already posted any failure as a status.
                Accept( OperationKind, fiscalReg );

                return Result.ResOK;
            }

            if (Logs.IsTrace( m_Log ))
                Logs.Trace( m_Log, "OnSelectFiscalRegOperationExecute() - More than one fiscal reg. Show selector" );

            // The kind is stored before the open flag is set, so anything reacting to the flag
            // already sees the right operation.
            SetOperationKind( OperationKind );
            m_IsFiscalRegSelectorOpen.Value = true;

            return Result.ResOK;
        }

        private Result OnOpenCashboxExecute( IFiscalReg FiscalReg )
        {
            if (FiscalReg == null)
                return Result.ResInvalidParam;

            // Unlike the reports, there is no availability check first; the register's
            // OpenMoneyBox result is returned as is.
            return FiscalReg.OpenMoneyBox( "" );
        }
    }
}
