/*
 * Exposes one bank card terminal, taken from a screen, to a details view: pass-through properties
 * for its protocol, state, shift and driver status, plus four asynchronous commands for
 * reconciliation, brief report, full report and repeating the last slip. Each command is built
 * through the command factory from three parts: a data factory that wraps the cached terminal in a
 * BankCardTerminalData, an execute method that calls the matching terminal operation, and the
 * shared OnReconcileCanExecute check, which depends on IsDrvInitFailed. Only reconciliation asks
 * for confirmation first, and every command reports its result as a Blocking message tagged with
 * its own event.
 */
using System;
using System.Linq.Expressions;
using Catel;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using VelveTo.SalesManager.BankCardTerminalManager;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;

namespace ObraLix.ViewModels.Pos.BankCardTerminal
{
    public class BankCardTerminalDetailsViewModel : GkViewModelBase
    {
        #region Fields
        private readonly ILog m_Log;
        private readonly IBankCardTerminalScreen m_BankCardTerminalScreen;
        /// <summary>
        /// Cached from the screen in the constructor and never reassigned; every property and every
        /// command data factory reads it.
        /// </summary>
        private readonly IBankCardTerminal m_BankCardTerminal;
        #endregion

        #region xtor
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="BankCardTerminalScreen"></param>
        /// <param name="GkCommandFactory"></param>
        /// <param name="Log"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public BankCardTerminalDetailsViewModel(IBankCardTerminalScreen BankCardTerminalScreen, IGkCommandFactory GkCommandFactory, ILog Log)
        {
            // The log is checked before anything else because CreateLog and the trace region
            // around the rest of the constructor both use it.
            Argument.IsNotNull("Log", Log);
            m_Log = CreateLog(Log);
            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull("BankCardTerminalScreen", BankCardTerminalScreen);
                // The screen's terminal is checked as well because it is cached and the properties
                // dereference it without checks of their own.
                Argument.IsNotNull("BankCardTerminalScreen.BankCardTerminal", BankCardTerminalScreen.BankCardTerminal);

                m_BankCardTerminalScreen = BankCardTerminalScreen;
                m_BankCardTerminal = m_BankCardTerminalScreen.BankCardTerminal;

                // Commands are built only after the terminal field is set, so the data factories
                // wrap a non-null terminal.
                InitCommands(GkCommandFactory);
            }
        }
        #endregion
        #region Commands
        public ICommand Reconcile { get; private set; }

        public ICommand BriefReportCmd { get; private set; }
        public ICommand FullReportCmd { get; private set; }
        public ICommand RepeatLastSlipCmd { get; private set; }

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            // Every registration follows the same chain. It supplies the data factory, the execute
            // method and a name, then the can-execute check with a handler that gets the parameter
            // and check result when execution is refused. It also declares a dependency on
            // IsDrvInitFailed and builds a Blocking status message from the result under the
            // command's event. This command alone adds a confirmation step before running.
            RegisterCommand(Reconcile = GkCommandFactory.CreateAsyncCommand(() => new BankCardTerminalData(m_BankCardTerminal), OnReconcileExecute, "Reconcile")
                .CanExecute(OnReconcileCanExecute,
                (Param, R) => OnForbiddenCommandExecuteWithParam(Param, R, GkEvents.BankCardTerminal_CloseBankCardTerminalShift),
                Depends().On(this, x => x.IsDrvInitFailed)
                )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.BankCardTerminal_CloseBankCardTerminalShift, Result))
                .WithConfirmation(UIMessages.BankCardTerminals_Reconcile)
                .Build());

            // Same chain as Reconcile but with the brief report event and no confirmation.
            RegisterCommand(BriefReportCmd = GkCommandFactory.CreateAsyncCommand(() => new BankCardTerminalData(m_BankCardTerminal), OnBreifReportExecute, "BriefReportCmd")
                .CanExecute(OnReconcileCanExecute,
                (Param, R) => OnForbiddenCommandExecuteWithParam(Param, R, GkEvents.BankCardTerminal_BriefReport),
                Depends().On(this, x => x.IsDrvInitFailed)
                )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.BankCardTerminal_BriefReport, Result))
                .Build());

            // Same chain, tagged with the full report event.
            RegisterCommand(FullReportCmd = GkCommandFactory.CreateAsyncCommand(() => new BankCardTerminalData(m_BankCardTerminal), OnFullReportExecute, "FullReportCmd")
                .CanExecute(OnReconcileCanExecute,
                (Param, R) => OnForbiddenCommandExecuteWithParam(Param, R, GkEvents.BankCardTerminal_FullReport),
                Depends().On(this, x => x.IsDrvInitFailed)
                )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.BankCardTerminal_FullReport, Result))
                .Build());

            // Same chain, tagged with the repeat-last-slip event.
            RegisterCommand(RepeatLastSlipCmd = GkCommandFactory.CreateAsyncCommand(() => new BankCardTerminalData(m_BankCardTerminal), OnRepeatLastSlipExecute, "RepeatLastSlipCmd")
                .CanExecute(OnReconcileCanExecute,
                (Param, R) => OnForbiddenCommandExecuteWithParam(Param, R, GkEvents.BankCardTerminal_RepeatLastSlip),
                Depends().On(this, x => x.IsDrvInitFailed)
                )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.BankCardTerminal_RepeatLastSlip, Result))
                .Build());
        }

        /// <summary>
        /// Carries the terminal into the execute and can-execute methods; a default instance holds
        /// a null terminal, which is why each of those methods checks for null.
        /// </summary>
        private struct BankCardTerminalData
        {
            public IBankCardTerminal BankCardTerminal { get; private set; }

            /// <summary>
            /// Chaining to this() assigns all fields first, which lets the constructor set the
            /// auto-property inside a struct.
            /// </summary>
            public BankCardTerminalData(IBankCardTerminal BankCardTerminal)
                : this()
            {
                this.BankCardTerminal = BankCardTerminal;
            }
        }        


        private CoreCli.Result OnReconcileExecute(BankCardTerminalData Data)
        {
            // A missing terminal is logged and returned as Failed instead of being dereferenced;
            // the other three execute methods do the same.
            if (Data.BankCardTerminal == null)
            { 
                Logs.Warning(m_Log, "OnReconcileExecute(): Data.BankCardTerminal == null");
                return CoreCli.ResCode.Failed;
            }

            // The terminal's result is returned unchanged, so the status message built by
            // WithStatus carries it directly.
            return Data.BankCardTerminal.CloseBankCardTerminalShift();
        }

        private CoreCli.Result OnBreifReportExecute(BankCardTerminalData Data)
        {
            if (Data.BankCardTerminal == null)
            { 
                Logs.Warning(m_Log, "OnReconcileExecute(): Data.BankCardTerminal == null");
                return CoreCli.ResCode.Failed;
            }

            return Data.BankCardTerminal.BriefReport();
        }

        private CoreCli.Result OnFullReportExecute(BankCardTerminalData Data)
        {
            if (Data.BankCardTerminal == null)
            {
                Logs.Warning(m_Log, "OnReconcileExecute(): Data.BankCardTerminal == null");
                return CoreCli.ResCode.Failed;
            }

            return Data.BankCardTerminal.FullReport();
        }

        private CoreCli.Result OnRepeatLastSlipExecute(BankCardTerminalData Data)
        {
            if (Data.BankCardTerminal == null)
            {
                Logs.Warning(m_Log, "OnReconcileExecute(): Data.BankCardTerminal == null");
                return CoreCli.ResCode.Failed;
            }

            return Data.BankCardTerminal.RepeatLastSlip();
        }

        /// <summary>
        /// Shared by all four commands, with the checks in a fixed order. A missing terminal yields
        /// Failed. A driver that failed to initialise yields BankCardTerminal_IsDrvInitFailed.
        /// Otherwise the method returns ResCode.False.
        /// </summary>
        private CoreCli.Result OnReconcileCanExecute(BankCardTerminalData Data)
        {
            if (Data.BankCardTerminal == null)
            { 
                Logs.Warning(m_Log, "OnReconcileCanExecute(): Data.BankCardTerminal == null");
                return CoreCli.ResCode.Failed;
            }


            // Compared with true, so a null value falls through exactly like false.
            if (IsDrvInitFailed.Value == true)
            { return CoreCli.ResCode.BankCardTerminal_IsDrvInitFailed; }

            return CoreCli.ResCode.False;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each property returns the terminal's member on every get; this view model caches none of
        /// them.
        /// </summary>
        public IValue<TBankCardTerminalProtocols?> BankCardTerminalProtocol
        {
            get { return m_BankCardTerminal.BankCardTerminalProtocol; }
        }

        public IValue<string> BankCardTerminalUserComment
        {
            get { return m_BankCardTerminal.BankCardTerminalUserComment; }
        }

        public IValue<TBankCardTerminalState?> BankCardTerminalState
        {
            get { return m_BankCardTerminal.BankCardTerminalState; }
        }

        public IValue<DateTime?> ShiftOpenTime
        {
            get { return m_BankCardTerminal.ShiftOpenTime; }
        }

        public CoreCs.Units.common.v2.concrete.ISum ShiftMoney
        {
            get { return m_BankCardTerminal.ShiftMoney; }
        }

        /// <summary>
        /// The same value that OnReconcileCanExecute reads and that all four commands declare as a
        /// dependency.
        /// </summary>
        public IValue<bool?> IsDrvInitFailed
        {
            get { return m_BankCardTerminal.IsDrvInitFailed; }
        }

        public IValue<CoreCli.Result?> DrvInitFailedReason
        {
            get { return m_BankCardTerminal.DrvInitFailedReason; }
        }

        public IValue<bool?> IsReconciliationSupported
        {
            get { return m_BankCardTerminal.IsReconciliationSupported; }
        }

        public IValue<bool?> IsBriefReportSupported
        {
            get { return m_BankCardTerminal.IsBriefReportSupported; }
        }

        public IValue<bool?> IsFullReportSupported
        {
            get { return m_BankCardTerminal.IsFullReportSupported; }
        }

        public IValue<bool?> IsRepeatLastSlipSupported
        {
            get { return m_BankCardTerminal.IsRepeatLastSlipSupported; }
        }
        #endregion
    }
}
