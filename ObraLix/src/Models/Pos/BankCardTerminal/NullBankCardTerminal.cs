/*
 * Provides an inert bank card terminal that implements IBankCardTerminal without touching any
 * device. One shared instance is built by the static constructor and reached through Instance.
 * Four fields of its own back the protocol, number, comment and state properties. The shift,
 * failure and capability properties reuse value objects held by NullPosModelBase, and every
 * operation returns the same unavailable result code.
 */
namespace ObraLix.Models.Pos.BankCardTerminal
{
    using CoreCli;
    using CoreCs.Values.common.Value;
    using VelveTo.Common.Enums;
    using VelveTo.SalesManager.BankCardTerminalManager;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2.concrete;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Common;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;

    /// <summary>
    /// Keeps this class out of code coverage measurement.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class NullBankCardTerminal : NullPosModelBase<CBankCardTerminal>, IBankCardTerminal
    {
        /// <summary>
        /// Each instance gets its own editable value here, unlike the shift and capability
        /// properties further down, which hand out base-class values.
        /// </summary>
        private readonly IValue<TBankCardTerminalState?> m_State = new DispatcherEditableValue<TBankCardTerminalState?>();
        private readonly IValue<TBankCardTerminalProtocols?> m_Protocols = new DispatcherEditableValue<TBankCardTerminalProtocols?>();
        private readonly IValue<Num<CBankCardTerminal>> m_Num = new DispatcherEditableValue<Num<CBankCardTerminal>>();
        private readonly IValue<string> m_UserComment = new DispatcherEditableValue<string>();

        /// <summary>
        /// The type initializer runs once before Instance is first read, so every caller shares one
        /// object.
        /// </summary>
        static NullBankCardTerminal() { Instance = new NullBankCardTerminal(); }

        /// <summary>
        /// The private setter means only the static constructor assigns this.
        /// </summary>
        public static NullBankCardTerminal Instance { get; private set; }

        //---------------------------------------
        #region IBankCardTerminal Members
        public IValue<TBankCardTerminalProtocols?>          BankCardTerminalProtocol { get { return m_Protocols; } }
        public IValue<Num<CBankCardTerminal>>               BankCardTerminalNum { get { return m_Num; } }
        public IValue<string>                               BankCardTerminalUserComment { get { return m_UserComment; } }
        public IValue<TBankCardTerminalState?>              BankCardTerminalState { get { return m_State; } }

        public IValue<DateTime?>                            ShiftOpenTime { get { return m_ValueNullableDateTime; } }
        public ISum                                         ShiftMoney { get { return m_Sum; } }
        
        /// <summary>
        /// These five flags all return one shared base-class value, so they always read the same.
        /// </summary>
        public IValue<bool?>                                IsDrvInitFailed { get { return m_ValueNullableBoolFalse; } }
        public IValue<Result?>                              DrvInitFailedReason { get { return m_ValueNullableResult; } }
        
        public IValue<bool?>                                IsReconciliationSupported { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                                IsBriefReportSupported { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                                IsFullReportSupported { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?>                                IsRepeatLastSlipSupported { get { return m_ValueNullableBoolFalse; } }

        /// <summary>
        /// Every operation here returns DeviceMethodIsUnAvailable and changes no state, so callers
        /// get an unavailable result instead of an exception.
        /// </summary>
        public Result                                       CloseBankCardTerminalShift() { return ResCode.DeviceMethodIsUnAvailable; }

        public Result                                       BriefReport() { return ResCode.DeviceMethodIsUnAvailable; }
        public Result                                       FullReport() { return ResCode.DeviceMethodIsUnAvailable; }
        public Result                                       RepeatLastSlip() { return ResCode.DeviceMethodIsUnAvailable; }
        #endregion
        //---------------------------------------
    }
}
