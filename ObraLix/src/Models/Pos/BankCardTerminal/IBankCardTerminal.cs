/*
 * Represents one bank card terminal as an updatable model over CBankCardTerminal: protocol,
 * number, user comment, state, shift open time and shift money, driver init failure and its
 * reason, and flags for supported operations. The four methods close the shift, request brief and
 * full reports and repeat the last slip, each returning a Result.
 */
using System;
using System.Xml.Serialization;

using VelveTo.Common.Enums;
using ObraLix.Models.Common;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using Catel.Data;
using CoreCli;
using VelveTo.SalesManager.BankCardTerminalManager;
using CoreCs.Values.common;
using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;
using Value = CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.BankCardTerminal {
  public interface IBankCardTerminal : IUpdatableModel<CBankCardTerminal> {
    Value.IValue<TBankCardTerminalProtocols?> BankCardTerminalProtocol { get; }
    Value.IValue<Num<CBankCardTerminal>> BankCardTerminalNum { get; }
    Value.IValue<String> BankCardTerminalUserComment { get; }
    Value.IValue<TBankCardTerminalState?> BankCardTerminalState { get; }
    Value.IValue<DateTime?> ShiftOpenTime { get; }
    /// <summary>
    /// ShiftMoney is an ISum object, not a Value wrapper like the other members.
    /// </summary>
    ISum ShiftMoney { get; }
    Value.IValue<Boolean?> IsDrvInitFailed { get; }
    Value.IValue<Result?> DrvInitFailedReason { get; }
    /// <summary>
    /// The support flags are nullable, so null has to be handled separately from false.
    /// </summary>
    Value.IValue<Boolean?> IsReconciliationSupported { get; }
    Value.IValue<Boolean?> IsBriefReportSupported { get; }
    Value.IValue<Boolean?> IsFullReportSupported { get; }
    Value.IValue<Boolean?> IsRepeatLastSlipSupported { get; }
    Result CloseBankCardTerminalShift();
    Result BriefReport();
    Result FullReport();
    Result RepeatLastSlip();
  }
}
