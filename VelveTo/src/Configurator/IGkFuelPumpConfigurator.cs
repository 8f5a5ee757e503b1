/*
 * Declares the contract for configuring fuel pumps. It adds to the generic IGkConfigurator<CPump>
 * members, and every operation names one pump by its Id<CPump> and reports its outcome only
 * through a Result, so callers must inspect that Result to learn whether the change took effect.
 * General pump settings come first (numbering, addressing, nozzles, tank links, channel, limits,
 * scales and locks), then the state-check calls, then setters grouped by a shared name prefix.
 * Boolean parameters are marked to marshal as one byte rather than the default four-byte Windows
 * BOOL, which matters wherever these calls cross a native interop boundary.
 */
using System;
using System.Runtime.InteropServices;
using CoreCs.BaseTypes;
using CoreCli;

namespace VelveTo.Configurator
{
    /// <summary>
    /// Implementers must provide both the members listed here and those inherited from
    /// IGkConfigurator&lt;CPump&gt;.
    /// </summary>
    public interface IGkFuelPumpConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CPump>
    {
        /// <summary>
        /// The pump is chosen by Id&lt;CPump&gt;, while the new value is a Num&lt;CPump&gt;, a
        /// separate generic type, so the identifier and the number are declared as different
        /// parameter kinds.
        /// </summary>
        Result SetPumpNumber(Id<CPump> Id, Num<CPump> Num);
        /// <summary>
        /// The address is a nullable uint, so null is a value distinct from every number, including
        /// 0.
        /// </summary>
        Result SetPumpAddress(Id<CPump> Id, uint? Address);
        /// <summary>
        /// Only the pump Id is passed, so the caller does not choose the new nozzle's number here;
        /// nothing but the Result comes back.
        /// </summary>
        Result AddPumpNozzle(Id<CPump> Id);
        /// <summary>
        /// Nozzles have no Id of their own in this interface, and every nozzle operation pairs the
        /// pump Id with a Num&lt;CNozzle&gt;.
        /// </summary>
        Result RemovePumpNozzle(Id<CPump> Id, Num<CNozzle> NozzleNum);
        /// <summary>
        /// Adding and removing a link take the same three arguments, so a link is named by pump Id,
        /// nozzle number and tank Id together.
        /// </summary>
        Result AddNozzleTankLink(Id<CPump> Id, Num<CNozzle> NozzleNum, Id<CFuelTank> TankId);
        Result RemoveNozzleTankLink(Id<CPump> Id, Num<CNozzle> NozzleNum, Id<CFuelTank> TankId);
        /// <summary>
        /// Unlike the address, the channel is given by an Id&lt;CPumpChannel&gt; and cannot be
        /// passed as null.
        /// </summary>
        Result SetPumpChannel(Id<CPump> Id, Id<CPumpChannel> ChannelId);

        /// <summary>
        /// The one-byte marshalling on this flag is repeated on every bool parameter in the
        /// interface.
        /// </summary>
        Result SetIsAutoStartByNozzleUp(Id<CPump> Id, [MarshalAs(UnmanagedType.U1)] bool IsAutoStartByNozzleUp);
        /// <summary>
        /// The delay is a uint, so negative values cannot be expressed; no unit is stated by the
        /// signature.
        /// </summary>
        Result SetAutoStartByNozzleUpDelay(Id<CPump> Id, uint AutoStartByNozzleUpDelay);
        /// <summary>
        /// Both full-tank limits take a nullable double, so null can be passed as a value distinct
        /// from 0.
        /// </summary>
        Result SetFullTankMoneyLimit(Id<CPump> Id, double? Value);
        Result SetFullTankVolumeLimit(Id<CPump> Id, double? Value);

        /// <summary>
        /// All five scale setters take a nullable double, one each for price, current volume,
        /// current sum, final volume and final sum.
        /// </summary>
        Result SetPriceScale(Id<CPump> Id, double? Value);
        Result SetCurVolumeScale(Id<CPump> Id, double? Value);
        Result SetCurSumScale(Id<CPump> Id, double? Value);
        Result SetFinalVolumeScale(Id<CPump> Id, double? Value);
        Result SetFinalSumScale(Id<CPump> Id, double? Value);

        /// <summary>
        /// Locks the pump as a whole; the next member takes an extra nozzle number to lock a single
        /// nozzle.
        /// </summary>
        Result SetIsLocked(Id<CPump> Id, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result SetNozzleIsLocked(Id<CPump> Id, Num<CNozzle> NozzleNum, [MarshalAs(UnmanagedType.U1)] bool IsLocked);
        /// <summary>
        /// Follows the same nullable uint form as the pump address.
        /// </summary>
        Result SetNozzleAddress(Id<CPump> Id, Num<CNozzle> NozzleNum, uint? Address);
        /// <summary>
        /// Unlike the limits and scales, the overfill value is a plain double and cannot be passed
        /// as null.
        /// </summary>
        Result SetNozzleIgnoredOverfill(Id<CPump> Id, Num<CNozzle> NozzleNum, double IgnoredOverfill);

        //диагностика состояния
        Result CheckDeviceState(Id<CPump> Id);
        /// <summary>
        /// Counterpart to CheckDeviceState, taking the same pump Id only.
        /// </summary>
        Result StopCheckingDeviceState(Id<CPump> Id);
        /// <summary>
        /// A test run names the nozzle and the volume, while FinalizePumpTest below takes a volume
        /// and a free-text comment but no nozzle number.
        /// </summary>
        Result CheckDeviceStateTestPump(Id<CPump> Id, double Volume, Num<CNozzle> NozzleNum);
        Result FinalizePumpTest(Id<CPump> Id, double Volume, string UserComment);

        // Индивидуальные настройки
        Result DemoSetFillingLimit(Id<CPump> PumpId, uint Value);
        Result DemoSetIsForbidAutoNozzles(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result DemoSetImpulseSize(Id<CPump> PumpId, uint Value);
        Result DemoSetIsForbidOrderBySum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result DemoSetIsGenerateFakePressure(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// This group and the next declare the same three setters with identical signatures,
        /// differing only in prefix.
        /// </summary>
        Result AscommSetMoneyDecimalPos(Id<CPump> PumpId, uint Value);
        Result AscommSetPriceDecimalPos(Id<CPump> PumpId, uint Value);
        Result AscommSetDelayBeforeNozzleDown(Id<CPump> PumpId, uint Value);

        Result GascommSetMoneyDecimalPos(Id<CPump> PumpId, uint Value);
        Result GascommSetPriceDecimalPos(Id<CPump> PumpId, uint Value);
        Result GascommSetDelayBeforeNozzleDown(Id<CPump> PumpId, uint Value);

        Result AdastSetCountersDivisor(Id<CPump> PumpId, uint Value);
        Result AdastSetIsQueryElectronicCounters(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Enum parameters limit the declared type, but a C# enum variable can still hold a number
        /// with no named member, so an implementation cannot rely on the type alone.
        /// </summary>
        Result Azt20SetControllerKind(Id<CPump> PumpId, TAzt20ControllerKind Value);
        Result Azt20SetRounding(Id<CPump> PumpId, TAzt20Rounding Value);
        Result Azt20SetIsDisablePause(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt20SetVolumeDigits(Id<CPump> PumpId, uint Value);
        Result Azt20SetPriceDigits(Id<CPump> PumpId, uint Value);
        Result Azt20SetSumDigits(Id<CPump> PumpId, uint Value);
        Result Azt20SetAfterStopDelay(Id<CPump> PumpId, uint Value);
        /// <summary>
        /// Density is a uint here, as in the other density setters.
        /// </summary>
        Result Azt20SetDensity(Id<CPump> PumpId, uint Value);
        Result Azt20SetIsDontWaitForNozzleToStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt20SetIsDontWaitForNozzleToEnd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt20SetIsDontSendForceStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Several names repeat those in the previous group; they are separate members, and the
        /// prefix decides which one a caller reaches.
        /// </summary>
        Result Azt2NSetVolumeDigits(Id<CPump> PumpId, uint Value);
        Result Azt2NSetIsAgat(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt2NSetIsDontWaitForNozzleToStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt2NSetIsDontWaitForNozzleToEnd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt2NSetIsDontSendForceStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result Azt2NSetAfterStopDelay(Id<CPump> PumpId, uint Value);
        Result Azt2NSetDisablePause(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// The first group with only two flags, both booleans.
        /// </summary>
        Result BlueSkySetIsNozzleSensorInstalled(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result BlueSkySetIsOrderDoze(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Every setter in this group takes a bool.
        /// </summary>
        Result BlueSkyMPSetIsNewFirmfare(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result BlueSkyMPSetIsNeedCtrlBeforeDose(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result BlueSkyMPSetIsNeedCtrlBeforeStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result BlueSkyMPSetIsDisableSetPrice(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result BlueSkyMPSetIsAllowSetPriceOnNozzleUp(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result BlueSkyMPSetIsSetDozeMustOnNozzleDown(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// The divisor is a uint, so a value of 0 can be passed through this signature.
        /// </summary>
        Result EC2000SetCurDataMoneyDivisor(Id<CPump> PumpId, uint Value);
        Result EC2000SetIsCurDataInMoney(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result EC2000SetIsIgnoreNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result EC2000SetIsIgnoreFinalSum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Mirrors the previous group's divisor and two of its ignore flags and adds a price-level
        /// flag.
        /// </summary>
        Result EuroPumpSetCurDataMoneyDivisor(Id<CPump> PumpId, uint Value);
        Result EuroPumpSetIsIgnoreNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result EuroPumpSetIsUsePriceLevel2(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result EuroPumpSetIsIgnoreFinalSum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// This group names each value parameter after its setting instead of plain Value; calls
        /// bind by position, so only named-argument callers see the difference.
        /// </summary>
        Result ZendatorSetCurDataMoneyDivisor(Id<CPump> PumpId, uint ValueCurDataMoneyDivisor);
        Result ZendatorSetCurDataVolumeDivisor(Id<CPump> PumpId, uint ValueCurDataMoneyDivisor);
        Result ZendatorSetIsCurDataInMoney(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsCurDataInMoney);
        Result ZendatorSetIsIgnoreNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsIgnoreNozzle);
        Result ZendatorSetIsIgnoreFinalSum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsIgnoreFinalSum);
        Result ZendatorSetIsDontGetTotalsInBState(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsDontGetTotalsInBState);
        Result ZendatorSetIsDontGetTotalsInCState(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsDontGetTotalsInCState);
        Result ZendatorSetIsVersion886(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsVersion886);

        /// <summary>
        /// Protocol and rounding are chosen from enums; the remaining four setters here are flags.
        /// </summary>
        Result IskraSetProtocol(Id<CPump> PumpId, TIskraProtocols Value);
        Result IskraSetRounding(Id<CPump> PumpId, TIskraRounding Value);
        Result IskraSetIsReverseCountdown(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result IskraSetIsResumePossible(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result IskraSetIsNoCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result IskraSetIsInverseNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Mixes a uint, an enum and a flag in one group.
        /// </summary>
        Result LanfengSetPreValue(Id<CPump> PumpId, uint Value);
        Result LanfengSetProtocolVersion(Id<CPump> PumpId, TPumpLanfengProtocolVersions Value);
        Result LanfengSetIsIgnoreNozzleSensor(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Four boolean options, with no numeric setting in this group.
        /// </summary>
        Result LivnySetIsIgnoreNozzleSensor(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result LivnySetIsDontSendResumeOnMotor(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result LivnySetIsSendOrderOnDownNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result LivnySetIsInverseNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Four fixed slots, suffixed 0 to 3, each taking one uint; there is no indexed form, so a
        /// slot chosen at run time must be mapped to one of these four calls.
        /// </summary>
        Result PetroleumSetCorrespondingNozzleAndHose0(Id<CPump> PumpId, uint Value);
        Result PetroleumSetCorrespondingNozzleAndHose1(Id<CPump> PumpId, uint Value);
        Result PetroleumSetCorrespondingNozzleAndHose2(Id<CPump> PumpId, uint Value);
        Result PetroleumSetCorrespondingNozzleAndHose3(Id<CPump> PumpId, uint Value);

        /// <summary>
        /// Port number and protocol kind are set separately, each through its own call.
        /// </summary>
        Result SankiSetHubPortNum(Id<CPump> PumpId, uint Value);
        Result SankiSetSankiProtocol(Id<CPump> PumpId, TPumpSankiProtocolKinds Value);

        /// <summary>
        /// Digit counts for volume, price and sum are separate uint setters, followed by an enum
        /// rounding and a flag.
        /// </summary>
        Result SankiAztSetVolumeDigits(Id<CPump> PumpId, uint Value);
        Result SankiAztSetPriceDigits(Id<CPump> PumpId, uint Value);
        Result SankiAztSetSumDigits(Id<CPump> PumpId, uint Value);
        Result SankiAztSetRounding(Id<CPump> PumpId, TSankiAztRounding Value);
        Result SankiAztSetIsPause(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// One flag and one uint density.
        /// </summary>
        Result PumpControlGC22SetIsSecondSide(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result PumpControlGC22SetDensity(Id<CPump> PumpId, uint Value);

        /// <summary>
        /// The slowdown volume is a uint, so fractional volumes cannot be expressed here.
        /// </summary>
        Result BriririxSetSlowdownVolume(Id<CPump> PumpId, uint Value);

        /// <summary>
        /// The only member of its group, taking an enum.
        /// </summary>
        Result TA_KZNSetRounding(Id<CPump> PumpId, TTA_KznRounding Value);

        /// <summary>
        /// Two flags that take the same form.
        /// </summary>
        Result TimSetIsSetDoseFromTrk(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result TimSetIsStartFromTrk(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Decimal positions for counters, volume and money each have their own uint setter.
        /// </summary>
        Result TokheimSetCountersDecimalPos(Id<CPump> PumpId, uint Value);
        Result TokheimSetVolumeDecimalPos(Id<CPump> PumpId, uint Value);
        Result TokheimSetMoneyDecimalPos(Id<CPump> PumpId, uint Value);
        Result TokheimSetIsResumePossible(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result TokheimSetRounding(Id<CPump> PumpId, TTokheimRounding Value);

        /// <summary>
        /// Controller kind comes from an enum; the other three setters here are flags.
        /// </summary>
        Result UZSGSetControllerKind(Id<CPump> PumpId, TPumpUZSGControllerKinds Value);
        Result UZSGSetIsQueryCounter2(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result UZSGSetIsDoNotSendStartCmd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result UZSGSetIsAutoCloseTrans(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);


        /// <summary>
        /// The largest flag group, with one uint timeout among its setters.
        /// </summary>
        Result WayneSetIsSatellite(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result WayneSetIsMepsanMultiplyPrice(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result WayneSetIsIgnorMicroDisconnect(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result WayneSetTransDataUnchangeTimeout(Id<CPump> PumpId, uint Value);
        Result WayneSetIsNoCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result WayneSetIsStopWhenNonBegunTrans(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result WayneSetIsMithraFueling(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Repeats three of the previous group's setters with the same parameter types under
        /// another prefix.
        /// </summary>
        Result S4DartSetIsIgnorMicroDisconnect(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result S4DartSetTransDataUnchangeTimeout(Id<CPump> PumpId, uint Value);
        Result S4DartSetIsNoCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// The address is passed as a String, and the signature places no format on it.
        /// </summary>
        Result WayneFusionSetFusionIP(Id<CPump> PumpId, String Value);
        Result WayneFusionSetIsSatelliteMode(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        Result ShelfSetDensity(Id<CPump> PumpId, uint Value);
        Result ShelfSetIsRequestPressure(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result ShelfSetIsUseDozeFromKeyboard(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        Result CenstarSetControlChannel(Id<CPump> PumpId, uint Value);

        /// <summary>
        /// Host address and password are both plain strings, while the three setters after them
        /// take uint identifiers.
        /// </summary>
        Result DomsSetDomsIP(Id<CPump> PumpId, String Value);
        Result DomsSetPosPassword(Id<CPump> PumpId, String Value);
        Result DomsSetCountryCode(Id<CPump> PumpId, uint Value);
        Result DomsSetPosId(Id<CPump> PumpId, uint Value);
        Result DomsSetPriceGroupId(Id<CPump> PumpId, uint Value);

        /// <summary>
        /// Two flags in this group.
        /// </summary>
        Result FornovoSetIsCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result FornovoSetIsEnableOrdBySum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Number width is chosen from an enum; nozzle-as-product is a flag.
        /// </summary>
        Result TatsunoPDESetNumberWidth(Id<CPump> PumpId, TPumpTatsunoPDENumberWidth Value);
        Result TatsunoPDESetIsNozzleAsProduct(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// A single enum-valued setter.
        /// </summary>
        Result TatsunoStandardSetControllerKind(Id<CPump> PumpId, TTatsunoStandardControllerKind Value);

        /// <summary>
        /// All four settings in this group are flags.
        /// </summary>
        Result UNSGSetIsGasCylinderFueling(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result UNSGSetIsDoNotSendStartCmd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result UNSGSetIsSynchNozzleWithWeightMachine(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result UNSGSetIsPanoilWorkaround(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// Two flags in this group.
        /// </summary>
        Result KwangShinSetIsSendPrice(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);
        Result KwangShinSetIsSendOrderDoze(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// A single flag.
        /// </summary>
        Result KoreaEneSetIsSevenDigitsDisplay(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value);

        /// <summary>
        /// The last setter, taking a uint density like the other density setters.
        /// </summary>
        Result JinxingComSetDensity(Id<CPump> PumpId, uint Value);
    }
}
