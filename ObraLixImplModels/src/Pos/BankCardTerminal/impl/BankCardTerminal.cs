/*
 * Keeps a local model of one bank card terminal, filled with values read from a sales manager, and
 * forwards terminal commands to that manager by the terminal's Id. The constructor stores the
 * manager and log, then runs a first full read through UpdateHelper.InitBankCardTerminal. Later
 * change notifications reach UpdateImpl, which fetches the terminal again and, for kind 7011 only,
 * repeats that same full read. The full read fills each value field from the manager's terminal
 * object, works out IsDrvInitFailed from the state, logs how long it took and raises a static
 * event carrying the handled kind.
 */
namespace ObraLixImpl.Models.Pos.BankCardTerminal.impl
{
/// <summary>
/// Exposes each terminal attribute as a value object created once per instance; updates rewrite the
/// contents of these objects and never replace the objects themselves.
/// </summary>
internal class BankCardTerminal :
    ObraLixImpl.Models.Common.impl.UpdatableModel<
        CoreCs.BaseTypes.CBankCardTerminal,
        VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager>,
    ObraLix.Models.Pos.BankCardTerminal.IBankCardTerminal
{
    #region Construction and destruction
    public BankCardTerminal(
        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id,
        VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager,
        CoreCli.Log.ILog Log
    )
        : base(Id, GkSalesBankCardTerminalManager)
    {
        // Log is checked here because the base constructor receives only the Id and the manager.
        Catel.Argument.IsNotNull("GkSalesBankCardTerminalManager", GkSalesBankCardTerminalManager);
        Catel.Argument.IsNotNull("Log", Log);

        // Both fields must be set before InitBankCardTerminal runs, since it reads the manager and
        // the log through this instance.
        m_GkSalesBankCardTerminalManager = GkSalesBankCardTerminalManager;
        m_Log = Log;

        // If the manager returns no terminal for this Id, initialization returns early and every
        // value stays at its default.
        UpdateHelper.InitBankCardTerminal(this);
    }
    #endregion


    #region Updating
    /// <summary>
    /// Left empty, so a call with only the source changes nothing; values are refreshed only
    /// through the overload that takes change data.
    /// </summary>
    protected override void UpdateImpl(VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager ItemSource)
    {
    }

    protected override void UpdateImpl(VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager GkSalesBankCardTerminalManager, VelveTo.ItemsListChangedData UpdateData)
    {
        // The trace check avoids formatting the kind when trace logging is off.
        if(CoreCli.Log.Logs.IsTrace(m_Log))
        {
            CoreCli.Log.Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
        }

        // The terminal object is fetched again on each update rather than kept from construction.
        VelveTo.SalesManager.BankCardTerminalManager.IGkBankCardTerminal oGkBankCardTerminal = GkSalesBankCardTerminalManager.GetBankCardTerminal(Id);

        // A terminal the manager no longer knows is logged as a warning, and the values read
        // earlier are left as they were.
        if(oGkBankCardTerminal == null)
        {
            CoreCli.Log.Logs.Warning(m_Log, "UpdateImpl for non existing BankCardTerminal {0}", Id);
            return;
        }

        // The lookup runs before this switch, so a missing terminal returns before an unknown kind
        // can be logged.
        switch(UpdateData.DeviceListKind)
        {
            // This is the same kind number that Handle_gcSalesBankCardTerminalAllData reports
            // through HandlerCalled.
            case 7011:
                UpdateHelper.Handle_gcSalesBankCardTerminalAllData(this, oGkBankCardTerminal);
                break;
            default:
                CoreCli.Log.Logs.Warning(m_Log, "Unhandled BankCardTerminal update kind: {0}", UpdateData.DeviceListKind);
                break;
        }
    }
    #endregion


    #region Commands
    /// <summary>
    /// Each command passes this terminal's Id to the manager and returns the manager's Result
    /// unchanged; the Is...Supported values are not consulted first.
    /// </summary>
    public CoreCli.Result CloseBankCardTerminalShift()
    {
        return m_GkSalesBankCardTerminalManager.CloseBankCardTerminalShift(Id);
    }

    public CoreCli.Result BriefReport()
    {
        return m_GkSalesBankCardTerminalManager.BriefReport(Id);
    }

    public CoreCli.Result FullReport()
    {
        return m_GkSalesBankCardTerminalManager.FullReport(Id);
    }

    public CoreCli.Result RepeatLastSlip()
    {
        return m_GkSalesBankCardTerminalManager.RepeatLastSlip(Id);
    }
    #endregion


    #region BankCardTerminal properties
    /// <summary>
    /// Callers that keep a returned value see later updates, because the same object is refilled in
    /// place.
    /// </summary>
    public CoreCs.Values.common.Value.IValue<VelveTo.Common.Enums.TBankCardTerminalProtocols?> BankCardTerminalProtocol
    {
        get { return m_BankCardTerminalProtocol; }
    }

    public CoreCs.Values.common.Value.IValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>> BankCardTerminalNum
    {
        get { return m_BankCardTerminalNum; }
    }

    public CoreCs.Values.common.Value.IValue<string> BankCardTerminalUserComment
    {
        get { return m_BankCardTerminalUserComment; }
    }

    public CoreCs.Values.common.Value.IValue<VelveTo.SalesManager.BankCardTerminalManager.TBankCardTerminalState?> BankCardTerminalState
    {
        get { return m_BankCardTerminalState; }
    }

    public CoreCs.Values.common.Value.IValue<System.DateTime?> ShiftOpenTime
    {
        get { return m_ShiftOpenTime; }
    }

    /// <summary>
    /// Exposed as ISum while the field holds a concrete Sum, which GetShiftMoney fills.
    /// </summary>
    public CoreCs.Units.common.v2.concrete.ISum ShiftMoney
    {
        get { return m_ShiftMoney; }
    }

    /// <summary>
    /// Derived from BankCardTerminalState rather than read from the manager.
    /// </summary>
    public CoreCs.Values.common.Value.IValue<bool?> IsDrvInitFailed
    {
        get { return m_IsDrvInitFailed; }
    }

    public CoreCs.Values.common.Value.IValue<CoreCli.Result?> DrvInitFailedReason
    {
        get { return m_DrvInitFailedReason; }
    }

    public CoreCs.Values.common.Value.IValue<bool?> IsReconciliationSupported
    {
        get { return m_IsReconciliationSupported; }
    }

    public CoreCs.Values.common.Value.IValue<bool?> IsBriefReportSupported
    {
        get { return m_IsBriefReportSupported; }
    }

    public CoreCs.Values.common.Value.IValue<bool?> IsFullReportSupported
    {
        get { return m_IsFullReportSupported; }
    }

    public CoreCs.Values.common.Value.IValue<bool?> IsRepeatLastSlipSupported
    {
        get { return m_IsRepeatLastSlipSupported; }
    }
    #endregion


    #region Private methods
    /// <summary>
    /// Nested inside the model so its static methods can reach the private value fields of any
    /// instance.
    /// </summary>
    internal static class UpdateHelper
    {
        #region Public classes
        /// <summary>
        /// Carries the update kind whose handler has just finished.
        /// </summary>
        public class UpdateKindEventArgs : System.EventArgs
        {
            public UpdateKindEventArgs(
                int UpdateKind
            )
            {
                this.UpdateKind = UpdateKind;
            }

            public int UpdateKind { get; private set; }
        }
        #endregion


        #region Public events
        /// <summary>
        /// Static, so one subscription receives calls from every terminal instance, always with a
        /// null sender.
        /// </summary>
        internal static event System.EventHandler<UpdateKindEventArgs> HandlerCalled;
        #endregion


        #region Public methods
        public static void InitBankCardTerminal(BankCardTerminal BankCardTerminalToUpdate)
        {
            Catel.Argument.IsNotNull("BankCardTerminalToUpdate", BankCardTerminalToUpdate);

            // A local stopwatch, kept apart from the shared m_Watch that the full-data handler
            // restarts during the same call.
            System.Diagnostics.Stopwatch oInitWatch = System.Diagnostics.Stopwatch.StartNew();

            VelveTo.SalesManager.BankCardTerminalManager.IGkBankCardTerminal oGkBankCardTerminal = BankCardTerminalToUpdate.m_GkSalesBankCardTerminalManager.GetBankCardTerminal(BankCardTerminalToUpdate.Id);

            // Returns without the timing log when there is no terminal.
            if(oGkBankCardTerminal == null)
            {
                return;
            }

            Handle_gcSalesBankCardTerminalAllData(BankCardTerminalToUpdate, oGkBankCardTerminal);

            oInitWatch.Stop();
            CoreCli.Log.Logs.Debug(BankCardTerminalToUpdate.m_Log, "{0}({1} ms)", "InitBankCardTerminal", oInitWatch.ElapsedMilliseconds);
        }

        public static void Handle_gcSalesBankCardTerminalAllData(BankCardTerminal BankCardTerminalToUpdate, VelveTo.SalesManager.BankCardTerminalManager.IGkBankCardTerminal GkBankCardTerminal)
        {
            // Null input is ignored quietly, with no log entry and no event.
            if(BankCardTerminalToUpdate == null || GkBankCardTerminal == null)
            {
                return;
            }

            StartWatch();

            // Each getter writes into the value object passed to it, so the fields are filled in
            // place.
            GkBankCardTerminal.GetProtocol(BankCardTerminalToUpdate.m_BankCardTerminalProtocol);
            GkBankCardTerminal.GetNum(BankCardTerminalToUpdate.m_BankCardTerminalNum);
            GkBankCardTerminal.GetUserComment(BankCardTerminalToUpdate.m_BankCardTerminalUserComment);
            GkBankCardTerminal.GetState(BankCardTerminalToUpdate.m_BankCardTerminalState);
            GkBankCardTerminal.GetShiftOpenTime(BankCardTerminalToUpdate.m_ShiftOpenTime);
            GkBankCardTerminal.GetShiftMoney(BankCardTerminalToUpdate.m_ShiftMoney);

            GkBankCardTerminal.IsReconciliationSupported(BankCardTerminalToUpdate.m_IsReconciliationSupported);
            GkBankCardTerminal.IsBriefReportSupported(BankCardTerminalToUpdate.m_IsBriefReportSupported);
            GkBankCardTerminal.IsFullReportSupported(BankCardTerminalToUpdate.m_IsFullReportSupported);
            GkBankCardTerminal.IsRepeatLastSlipSupported(BankCardTerminalToUpdate.m_IsRepeatLastSlipSupported);

            // Reads the failure reason without checking the state, so the reason is refreshed
            // whether or not the driver failed.
            GkBankCardTerminal.GetDrvInitFailedReason(BankCardTerminalToUpdate.m_DrvInitFailedReason);

            // Must follow GetState, since it uses the state read just above. For example, a state
            // of BCTSDrvInitFailed gives true, while any other state or a null state gives false.
            BankCardTerminalToUpdate.m_IsDrvInitFailed.Value = BankCardTerminalToUpdate.m_BankCardTerminalState.Value != null && BankCardTerminalToUpdate.m_BankCardTerminalState.Value == VelveTo.SalesManager.BankCardTerminalManager.TBankCardTerminalState.BCTSDrvInitFailed;

            StopWatch(BankCardTerminalToUpdate.m_Log, "Handle_gcSalesBankCardTerminalAllData");

            // Raised only after every field is filled, so subscribers see a complete set of
            // values.
            OnHandlerCalled(new UpdateKindEventArgs(7011));
        }
        #endregion


        #region Private methods
        private static void OnHandlerCalled(UpdateKindEventArgs E)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot leave a null to invoke.
            System.EventHandler<UpdateKindEventArgs> oHandler = HandlerCalled;

            if(oHandler != null)
            {
                oHandler(null, E);
            }
        }

        /// <summary>
        /// Reports the time since the last StartWatch on the one shared stopwatch.
        /// </summary>
        private static void StopWatch(CoreCli.Log.ILog Log, string Message)
        {
            m_Watch.Stop();
            CoreCli.Log.Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
        }

        /// <summary>
        /// Restart resets the elapsed time to zero, so each handler call logs only its own
        /// duration.
        /// </summary>
        private static void StartWatch()
        {
            m_Watch.Restart();
        }
        #endregion


        #region Private members
        /// <summary>
        /// A single static stopwatch shared by every instance and every call.
        /// </summary>
        private static readonly System.Diagnostics.Stopwatch m_Watch = new System.Diagnostics.Stopwatch();
        #endregion
    }
    #endregion


    #region Private members
    /// <summary>
    /// Also read by UpdateHelper during construction, before the constructor has finished.
    /// </summary>
    private readonly VelveTo.SalesManager.BankCardTerminalManager.IGkSalesBankCardTerminalManager m_GkSalesBankCardTerminalManager;
    private readonly CoreCli.Log.ILog m_Log;
    private readonly CoreCs.Values.common.Value.ValidatableValue<VelveTo.Common.Enums.TBankCardTerminalProtocols?> m_BankCardTerminalProtocol = new CoreCs.Values.common.Value.ValidatableValue<VelveTo.Common.Enums.TBankCardTerminalProtocols?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>> m_BankCardTerminalNum = new CoreCs.Values.common.Value.ValidatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<string> m_BankCardTerminalUserComment = new CoreCs.Values.common.Value.ValidatableValue<string>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<VelveTo.SalesManager.BankCardTerminalManager.TBankCardTerminalState?> m_BankCardTerminalState = new CoreCs.Values.common.Value.ValidatableValue<VelveTo.SalesManager.BankCardTerminalManager.TBankCardTerminalState?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<System.DateTime?> m_ShiftOpenTime = new CoreCs.Values.common.Value.ValidatableValue<System.DateTime?>();
    private readonly CoreCs.Units.common.v2.concrete.Sum m_ShiftMoney = new CoreCs.Units.common.v2.concrete.Sum();
    /// <summary>
    /// Written only by the full-data handler, never by a getter on the terminal object.
    /// </summary>
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool?> m_IsDrvInitFailed = new CoreCs.Values.common.Value.ValidatableValue<bool?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<CoreCli.Result?> m_DrvInitFailedReason = new CoreCs.Values.common.Value.ValidatableValue<CoreCli.Result?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool?> m_IsReconciliationSupported = new CoreCs.Values.common.Value.ValidatableValue<bool?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool?> m_IsBriefReportSupported = new CoreCs.Values.common.Value.ValidatableValue<bool?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool?> m_IsFullReportSupported = new CoreCs.Values.common.Value.ValidatableValue<bool?>();
    private readonly CoreCs.Values.common.Value.ValidatableValue<bool?> m_IsRepeatLastSlipSupported = new CoreCs.Values.common.Value.ValidatableValue<bool?>();
    #endregion
}
}
