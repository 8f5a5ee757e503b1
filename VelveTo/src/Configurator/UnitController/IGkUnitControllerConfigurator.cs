/*
 * Declares how unit controllers are written. Each setter takes the id of the CUnitController to
 * change and reports its outcome as a Result. The setters are grouped like the read
 * sub-interfaces: base fields, simple pump handler, pump monitor, mobile pay and terminal
 * parameters. List-valued settings such as scanner ids and pump ids are changed one id per call
 * with Add, Remove and, for scanners, Replace methods. GetUnitControllerSectionErrors returns the
 * section's errors as strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.UnitController
{
    public interface IGkUnitControllerConfigurator : IGkConfigurator<CUnitController>
    {
        /// <summary>
        /// This method's own status comes back through Res, not as the return value, so callers
        /// read Res to tell a failed call from a list of section errors.
        /// </summary>
        List<string> GetUnitControllerSectionErrors(out Result Res);

        //
        // BaseUnitControllerSection
        //

        Result SetUnitControllerKind(Id<CUnitController> Id, TUnitControllerKind Value);
        Result SetName(Id<CUnitController> Id, String Value);
        Result SetChequeName(Id<CUnitController> Id, String Value);
        Result SetChequeInn(Id<CUnitController> Id, String Value);

        //
        // SimplePumpHandlerParamsSection
        //

        Result SetSimplePumpHandlerParamsSimplePumpHandlerKind(Id<CUnitController> UnitControllerId, TUnitControllerSimplePumpHandlerKind SimplePumpHandlerKind);
        Result SetSimplePumpHandlerParamsFPumpId(Id<CUnitController> UnitControllerId, Id<CPump> FPumpId);
        Result SetSimplePumpHandlerParamsTradeDisplayId(Id<CUnitController> UnitControllerId, Id<CTradeDisplay> TradeDisplayId);
        Result SetSimplePumpHandlerParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId);
        /// <summary>
        /// MarshalAs U1 makes this Boolean cross an unmanaged boundary as one byte, as in every
        /// other Boolean setter of this interface.
        /// </summary>
        Result SetSimplePumpHandlerParamsfStartPumpOnlyByCard(Id<CUnitController> UnitControllerId, [MarshalAs(UnmanagedType.U1)] Boolean fStartPumpOnlyByCard);
        Result SetSimplePumpHandlerParamsfProhibitScanAfterPumpStarted(Id<CUnitController> UnitControllerId, [MarshalAs(UnmanagedType.U1)] Boolean fProhibitScanAfterPumpStarted);
        Result SetSimplePumpHandlerParamsIdleTimeoutSec(Id<CUnitController> UnitControllerId, UInt32 IdleTimeoutSec);
        /// <summary>
        /// Scanner ids are changed one id per call through Add, Remove and Replace, each taking one
        /// ScannerId. The resulting list is read back through GetScannerIdsCount and GetScannerId
        /// on IGkSimplePumpHandlerParams.
        /// </summary>
        Result SetSimplePumpHandlerParamsScannerIdsAdd(Id<CUnitController> UnitControllerId, Id<CScanner> ScannerId);
        Result SetSimplePumpHandlerParamsScannerIdsRemove(Id<CUnitController> UnitControllerId, Id<CScanner> ScannerId);
        Result SetSimplePumpHandlerParamsScannerIdsReplace(Id<CUnitController> UnitControllerId, Id<CScanner> ScannerId);

        //
        // MonitorParamsSection
        //

        Result SetPumpMonitorParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId);

        //
        // MobilePayParamsSection
        //

        Result SetMobilePayParamsMobilePayAppKind(Id<CUnitController> UnitControllerId, TUnitControllerMobilePayAppKind MobilePayAppKind);
        Result SetMobilePayParamsMobilePayServerUrl(Id<CUnitController> UnitControllerId, String MobilePayServerUrl);
        Result SetMobilePayParamsMobilePaySsl(Id<CUnitController> UnitControllerId, String MobilePaySsl);
        Result SetMobilePayParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId);
        Result SetMobilePayParamsFiscalRegId(Id<CUnitController> UnitControllerId, Id<CFiscalReg> FiscalRegId);
        Result SetMobilePayParamsSbpBankCardTerminalId(Id<CUnitController> UnitControllerId, Id<CBankCardTerminal> SbpBankCardTerminalId);
        Result SetMobilePayParamsSbpPaymentPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> SbpPaymentPayModeId);
        Result SetMobilePayParamsBankCard1TerminalId(Id<CUnitController> UnitControllerId, Id<CBankCardTerminal> BankCard1TerminalId);
        Result SetMobilePayParamsBankCard1PaymentPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> BankCard1PaymentPayModeId);
        Result SetMobilePayParamsBankCard2TerminalId(Id<CUnitController> UnitControllerId, Id<CBankCardTerminal> BankCard2TerminalId);
        Result SetMobilePayParamsBankCard2PaymentPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> BankCard2PaymentPayModeId);
        Result SetMobilePayParamsNeedPrintCheque(Id<CUnitController> UnitControllerId, [MarshalAs(UnmanagedType.U1)] Boolean fNeedPrintCheque);
        /// <summary>
        /// This idle timeout is in minutes, while the IdleTimeoutSec setters of the pump handler
        /// and terminal sections use seconds, so take care with the unit when passing values.
        /// </summary>
        Result SetMobilePayParamsIdleTimeoutMinute(Id<CUnitController> UnitControllerId, UInt32 IdleTimeoutMinute);

        /// <summary>
        /// The check takes only the controller id, so it works on the server URL already stored by
        /// SetMobilePayParamsMobilePayServerUrl; set the URL before calling it.
        /// </summary>
        Result MobilePayParamsCheckServerUrl(Id<CUnitController> UnitControllerId);
        Result MobilePayParamsStopCheckingServerUrl(Id<CUnitController> UnitControllerId);

        //
        // TsTerminalParamsSection
        //

        Result SetTsTerminalParamsTsTerminalId(Id<CUnitController> UnitControllerId, Id<CTsTerminal> TsTerminalId);
        Result SetTsTerminalParamsDefaultPayModeId(Id<CUnitController> UnitControllerId, Id<CPayMode> DefaultPayModeId);
        Result SetTsTerminalParamsIdleTimeoutSec(Id<CUnitController> UnitControllerId, UInt32 IdleTimeoutSec);
        /// <summary>
        /// Pump ids are changed one id per call with Add and Remove, and read back through
        /// GetFPumpIdsCount and GetFPumpId on IGkTsTerminalParams.
        /// </summary>
        Result SetTsTerminalParamsFPumpIdsAdd(Id<CUnitController> UnitControllerId, Id<CPump> FPumpId);
        Result SetTsTerminalParamsFPumpIdsRemove(Id<CUnitController> UnitControllerId, Id<CPump> FPumpId);
}
}
