// Members of the configurator wrappers in CFuelPumpConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CFuelPumpConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CPump> NewId)
		{
			uint NewIdNative;
			int result = Module1.FuelPumpConfiguratorAddItem(m_FuelPumpConfigurator, &NewIdNative);
			NewId = new Id<CPump>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.FuelPumpConfiguratorCanAccess(m_FuelPumpConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelPumpConfiguratorGetAllErrorsCount(m_FuelPumpConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelPumpConfiguratorGetAllErrorsItem(m_FuelPumpConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelPumpConfiguratorGetErrorsCount(m_FuelPumpConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelPumpConfiguratorGetErrorsItem(m_FuelPumpConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CPump> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.FuelPumpConfiguratorGetItemId(m_FuelPumpConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CPump>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.FuelPumpConfiguratorGetItemsCount(m_FuelPumpConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.FuelPumpConfiguratorHasError(m_FuelPumpConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CPump> Id)
		{
			return new Result(Module1.FuelPumpConfiguratorRemoveItem(m_FuelPumpConfigurator, Id.Value));
		}

		public virtual unsafe Result AdastSetCountersDivisor(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAdastSetCountersDivisor(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result AdastSetIsQueryElectronicCounters(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAdastSetIsQueryElectronicCounters(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result AddNozzleTankLink(Id<CPump> Id, Num<CNozzle> NozzleNum, Id<CFuelTank> TankId)
		{
			return new Result(Module1.FuelPumpConfiguratorAddNozzleTankLink(m_FuelPumpConfigurator, Id.Value, NozzleNum.Value, TankId.Value));
		}

		public virtual unsafe Result AddPumpNozzle(Id<CPump> Id)
		{
			return new Result(Module1.FuelPumpConfiguratorAddPumpNozzle(m_FuelPumpConfigurator, Id.Value));
		}

		public virtual unsafe Result AscommSetDelayBeforeNozzleDown(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAscommSetDelayBeforeNozzleDown(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result AscommSetMoneyDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAscommSetMoneyDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result AscommSetPriceDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAscommSetPriceDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetAfterStopDelay(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetAfterStopDelay(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetControllerKind(Id<CPump> PumpId, TAzt20ControllerKind Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetControllerKind(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result Azt20SetDensity(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetDensity(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetIsDisablePause(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetIsDisablePause(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetIsDontSendForceStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetIsDontSendForceStart(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetIsDontWaitForNozzleToEnd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetIsDontWaitForNozzleToEnd(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetIsDontWaitForNozzleToStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetIsDontWaitForNozzleToStart(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetPriceDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetPriceDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetRounding(Id<CPump> PumpId, TAzt20Rounding Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetRounding(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result Azt20SetSumDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetSumDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt20SetVolumeDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt20SetVolumeDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetAfterStopDelay(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetAfterStopDelay(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetDisablePause(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetDisablePause(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetIsAgat(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetIsAgat(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetIsDontSendForceStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetIsDontSendForceStart(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetIsDontWaitForNozzleToEnd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetIsDontWaitForNozzleToEnd(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetIsDontWaitForNozzleToStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetIsDontWaitForNozzleToStart(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result Azt2NSetVolumeDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorAzt2NSetVolumeDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkyMPSetIsAllowSetPriceOnNozzleUp(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkyMPSetIsAllowSetPriceOnNozzleUp(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkyMPSetIsDisableSetPrice(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkyMPSetIsDisableSetPrice(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkyMPSetIsNeedCtrlBeforeDose(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkyMPSetIsNeedCtrlBeforeDose(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkyMPSetIsNeedCtrlBeforeStart(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkyMPSetIsNeedCtrlBeforeStart(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkyMPSetIsNewFirmfare(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkyMPSetIsNewFirmfare(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkyMPSetIsSetDozeMustOnNozzleDown(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkyMPSetIsSetDozeMustOnNozzleDown(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkySetIsNozzleSensorInstalled(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkySetIsNozzleSensorInstalled(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BlueSkySetIsOrderDoze(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBlueSkySetIsOrderDoze(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result BriririxSetSlowdownVolume(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorBriririxSetSlowdownVolume(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result CenstarSetControlChannel(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorCenstarSetControlChannel(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result CheckDeviceState(Id<CPump> Id)
		{
			return new Result(Module1.FuelPumpConfiguratorCheckDeviceState(m_FuelPumpConfigurator, Id.Value));
		}

		public virtual unsafe Result CheckDeviceStateTestPump(Id<CPump> Id, double Volume, Num<CNozzle> NozzleNum)
		{
			return new Result(Module1.FuelPumpConfiguratorCheckDeviceStateTestPump(m_FuelPumpConfigurator, Id.Value, Volume, NozzleNum.Value));
		}

		public virtual unsafe Result DemoSetFillingLimit(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDemoSetFillingLimit(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DemoSetImpulseSize(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDemoSetImpulseSize(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DemoSetIsForbidAutoNozzles(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDemoSetIsForbidAutoNozzles(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DemoSetIsForbidOrderBySum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDemoSetIsForbidOrderBySum(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DemoSetIsGenerateFakePressure(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDemoSetIsGenerateFakePressure(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DomsSetCountryCode(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDomsSetCountryCode(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DomsSetDomsIP(Id<CPump> PumpId, string Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDomsSetDomsIP(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DomsSetPosId(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDomsSetPosId(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DomsSetPosPassword(Id<CPump> PumpId, string Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDomsSetPosPassword(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result DomsSetPriceGroupId(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorDomsSetPriceGroupId(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EC2000SetCurDataMoneyDivisor(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEC2000SetCurDataMoneyDivisor(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EC2000SetIsCurDataInMoney(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEC2000SetIsCurDataInMoney(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EC2000SetIsIgnoreFinalSum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEC2000SetIsIgnoreFinalSum(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EC2000SetIsIgnoreNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEC2000SetIsIgnoreNozzle(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EuroPumpSetCurDataMoneyDivisor(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEuroPumpSetCurDataMoneyDivisor(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EuroPumpSetIsIgnoreFinalSum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEuroPumpSetIsIgnoreFinalSum(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EuroPumpSetIsIgnoreNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEuroPumpSetIsIgnoreNozzle(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result EuroPumpSetIsUsePriceLevel2(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorEuroPumpSetIsUsePriceLevel2(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result FinalizePumpTest(Id<CPump> Id, double Volume, string UserComment)
		{
			return new Result(Module1.FuelPumpConfiguratorFinalizePumpTest(m_FuelPumpConfigurator, Id.Value, Volume, UserComment));
		}

		public virtual unsafe Result FornovoSetIsCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorFornovoSetIsCountersQuery(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result FornovoSetIsEnableOrdBySum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorFornovoSetIsEnableOrdBySum(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result GascommSetDelayBeforeNozzleDown(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorGascommSetDelayBeforeNozzleDown(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result GascommSetMoneyDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorGascommSetMoneyDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result GascommSetPriceDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorGascommSetPriceDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result IskraSetIsInverseNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorIskraSetIsInverseNozzle(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result IskraSetIsNoCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorIskraSetIsNoCountersQuery(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result IskraSetIsResumePossible(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorIskraSetIsResumePossible(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result IskraSetIsReverseCountdown(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorIskraSetIsReverseCountdown(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result IskraSetProtocol(Id<CPump> PumpId, TIskraProtocols Value)
		{
			return new Result(Module1.FuelPumpConfiguratorIskraSetProtocol(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result IskraSetRounding(Id<CPump> PumpId, TIskraRounding Value)
		{
			return new Result(Module1.FuelPumpConfiguratorIskraSetRounding(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result JinxingComSetDensity(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorJinxingComSetDensity(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result KoreaEneSetIsSevenDigitsDisplay(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorKoreaEneSetIsSevenDigitsDisplay(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result KwangShinSetIsSendOrderDoze(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorKwangShinSetIsSendOrderDoze(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result KwangShinSetIsSendPrice(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorKwangShinSetIsSendPrice(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result LanfengSetIsIgnoreNozzleSensor(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLanfengSetIsIgnoreNozzleSensor(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result LanfengSetPreValue(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLanfengSetPreValue(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result LanfengSetProtocolVersion(Id<CPump> PumpId, TPumpLanfengProtocolVersions Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLanfengSetProtocolVersion(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result LivnySetIsDontSendResumeOnMotor(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLivnySetIsDontSendResumeOnMotor(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result LivnySetIsIgnoreNozzleSensor(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLivnySetIsIgnoreNozzleSensor(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result LivnySetIsInverseNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLivnySetIsInverseNozzle(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result LivnySetIsSendOrderOnDownNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorLivnySetIsSendOrderOnDownNozzle(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result PetroleumSetCorrespondingNozzleAndHose0(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose0(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result PetroleumSetCorrespondingNozzleAndHose1(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose1(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result PetroleumSetCorrespondingNozzleAndHose2(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose2(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result PetroleumSetCorrespondingNozzleAndHose3(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorPetroleumSetCorrespondingNozzleAndHose3(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result PumpControlGC22SetDensity(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorPumpControlGC22SetDensity(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result PumpControlGC22SetIsSecondSide(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorPumpControlGC22SetIsSecondSide(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result RemoveNozzleTankLink(Id<CPump> Id, Num<CNozzle> NozzleNum, Id<CFuelTank> TankId)
		{
			return new Result(Module1.FuelPumpConfiguratorRemoveNozzleTankLink(m_FuelPumpConfigurator, Id.Value, NozzleNum.Value, TankId.Value));
		}

		public virtual unsafe Result RemovePumpNozzle(Id<CPump> Id, Num<CNozzle> NozzleNum)
		{
			return new Result(Module1.FuelPumpConfiguratorRemovePumpNozzle(m_FuelPumpConfigurator, Id.Value, NozzleNum.Value));
		}

		public virtual unsafe Result S4DartSetIsIgnorMicroDisconnect(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorS4DartSetIsIgnorMicroDisconnect(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result S4DartSetIsNoCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorS4DartSetIsNoCountersQuery(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result S4DartSetTransDataUnchangeTimeout(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorS4DartSetTransDataUnchangeTimeout(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result SankiAztSetIsPause(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiAztSetIsPause(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result SankiAztSetPriceDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiAztSetPriceDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result SankiAztSetRounding(Id<CPump> PumpId, TSankiAztRounding Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiAztSetRounding(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result SankiAztSetSumDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiAztSetSumDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result SankiAztSetVolumeDigits(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiAztSetVolumeDigits(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result SankiSetHubPortNum(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiSetHubPortNum(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result SankiSetSankiProtocol(Id<CPump> PumpId, TPumpSankiProtocolKinds Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSankiSetSankiProtocol(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result SetAutoStartByNozzleUpDelay(Id<CPump> Id, uint AutoStartByNozzleUpDelay)
		{
			return new Result(Module1.FuelPumpConfiguratorSetAutoStartByNozzleUpDelay(m_FuelPumpConfigurator, Id.Value, AutoStartByNozzleUpDelay));
		}

		public virtual unsafe Result SetCurSumScale(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetCurSumScale(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetCurVolumeScale(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetCurVolumeScale(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetFinalSumScale(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetFinalSumScale(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetFinalVolumeScale(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetFinalVolumeScale(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetFullTankMoneyLimit(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetFullTankMoneyLimit(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetFullTankVolumeLimit(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetFullTankVolumeLimit(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetIsAutoStartByNozzleUp(Id<CPump> Id, [MarshalAs(UnmanagedType.U1)] bool IsAutoStartByNozzleUp)
		{
			return new Result(Module1.FuelPumpConfiguratorSetIsAutoStartByNozzleUp(m_FuelPumpConfigurator, Id.Value, IsAutoStartByNozzleUp));
		}

		public virtual unsafe Result SetIsLocked(Id<CPump> Id, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetIsLocked(m_FuelPumpConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetNozzleAddress(Id<CPump> Id, Num<CNozzle> NozzleNum, uint? Address)
		{
			return new Result(Module1.FuelPumpConfiguratorSetNozzleAddress(m_FuelPumpConfigurator, Id.Value, NozzleNum.Value, Address.HasValue, Address.GetValueOrDefault()));
		}

		public virtual unsafe Result SetNozzleIgnoredOverfill(Id<CPump> Id, Num<CNozzle> NozzleNum, double IgnoredOverfill)
		{
			return new Result(Module1.FuelPumpConfiguratorSetNozzleIgnoredOverfill(m_FuelPumpConfigurator, Id.Value, NozzleNum.Value, IgnoredOverfill));
		}

		public virtual unsafe Result SetNozzleIsLocked(Id<CPump> Id, Num<CNozzle> NozzleNum, [MarshalAs(UnmanagedType.U1)] bool IsLocked)
		{
			return new Result(Module1.FuelPumpConfiguratorSetNozzleIsLocked(m_FuelPumpConfigurator, Id.Value, NozzleNum.Value, IsLocked));
		}

		public virtual unsafe Result SetPriceScale(Id<CPump> Id, double? Value)
		{
			return new Result(Module1.FuelPumpConfiguratorSetPriceScale(m_FuelPumpConfigurator, Id.Value, Value.HasValue, Value.GetValueOrDefault()));
		}

		public virtual unsafe Result SetPumpAddress(Id<CPump> Id, uint? Address)
		{
			return new Result(Module1.FuelPumpConfiguratorSetPumpAddress(m_FuelPumpConfigurator, Id.Value, Address.HasValue, Address.GetValueOrDefault()));
		}

		public virtual unsafe Result SetPumpChannel(Id<CPump> Id, Id<CPumpChannel> ChannelId)
		{
			return new Result(Module1.FuelPumpConfiguratorSetPumpChannel(m_FuelPumpConfigurator, Id.Value, ChannelId.Value));
		}

		public virtual unsafe Result SetPumpNumber(Id<CPump> Id, Num<CPump> Num)
		{
			return new Result(Module1.FuelPumpConfiguratorSetPumpNumber(m_FuelPumpConfigurator, Id.Value, Num.Value));
		}

		public virtual unsafe Result ShelfSetDensity(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorShelfSetDensity(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result ShelfSetIsRequestPressure(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorShelfSetIsRequestPressure(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result ShelfSetIsUseDozeFromKeyboard(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorShelfSetIsUseDozeFromKeyboard(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result StopCheckingDeviceState(Id<CPump> Id)
		{
			return new Result(Module1.FuelPumpConfiguratorStopCheckingDeviceState(m_FuelPumpConfigurator, Id.Value));
		}

		public virtual unsafe Result TA_KZNSetRounding(Id<CPump> PumpId, TTA_KznRounding Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTA_KZNSetRounding(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result TatsunoPDESetIsNozzleAsProduct(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTatsunoPDESetIsNozzleAsProduct(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result TatsunoPDESetNumberWidth(Id<CPump> PumpId, TPumpTatsunoPDENumberWidth Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTatsunoPDESetNumberWidth(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result TatsunoStandardSetControllerKind(Id<CPump> PumpId, TTatsunoStandardControllerKind Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTatsunoStandardSetControllerKind(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result TimSetIsSetDoseFromTrk(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTimSetIsSetDoseFromTrk(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result TimSetIsStartFromTrk(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTimSetIsStartFromTrk(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result TokheimSetCountersDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTokheimSetCountersDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result TokheimSetIsResumePossible(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTokheimSetIsResumePossible(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result TokheimSetMoneyDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTokheimSetMoneyDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result TokheimSetRounding(Id<CPump> PumpId, TTokheimRounding Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTokheimSetRounding(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result TokheimSetVolumeDecimalPos(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorTokheimSetVolumeDecimalPos(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UNSGSetIsDoNotSendStartCmd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUNSGSetIsDoNotSendStartCmd(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UNSGSetIsGasCylinderFueling(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUNSGSetIsGasCylinderFueling(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UNSGSetIsPanoilWorkaround(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUNSGSetIsPanoilWorkaround(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UNSGSetIsSynchNozzleWithWeightMachine(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUNSGSetIsSynchNozzleWithWeightMachine(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UZSGSetControllerKind(Id<CPump> PumpId, TPumpUZSGControllerKinds Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUZSGSetControllerKind(m_FuelPumpConfigurator, PumpId.Value, (int)Value));
		}

		public virtual unsafe Result UZSGSetIsAutoCloseTrans(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUZSGSetIsAutoCloseTrans(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UZSGSetIsDoNotSendStartCmd(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUZSGSetIsDoNotSendStartCmd(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result UZSGSetIsQueryCounter2(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorUZSGSetIsQueryCounter2(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneFusionSetFusionIP(Id<CPump> PumpId, string Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneFusionSetFusionIP(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneFusionSetIsSatelliteMode(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneFusionSetIsSatelliteMode(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetIsIgnorMicroDisconnect(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetIsIgnorMicroDisconnect(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetIsMepsanMultiplyPrice(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetIsMepsanMultiplyPrice(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetIsMithraFueling(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetIsMithraFueling(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetIsNoCountersQuery(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetIsNoCountersQuery(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetIsSatellite(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetIsSatellite(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetIsStopWhenNonBegunTrans(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetIsStopWhenNonBegunTrans(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result WayneSetTransDataUnchangeTimeout(Id<CPump> PumpId, uint Value)
		{
			return new Result(Module1.FuelPumpConfiguratorWayneSetTransDataUnchangeTimeout(m_FuelPumpConfigurator, PumpId.Value, Value));
		}

		public virtual unsafe Result ZendatorSetCurDataMoneyDivisor(Id<CPump> PumpId, uint ValueCurDataMoneyDivisor)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetCurDataMoneyDivisor(m_FuelPumpConfigurator, PumpId.Value, ValueCurDataMoneyDivisor));
		}

		public virtual unsafe Result ZendatorSetCurDataVolumeDivisor(Id<CPump> PumpId, uint ValueCurDataMoneyDivisor)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetCurDataVolumeDivisor(m_FuelPumpConfigurator, PumpId.Value, ValueCurDataMoneyDivisor));
		}

		public virtual unsafe Result ZendatorSetIsCurDataInMoney(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsCurDataInMoney)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetIsCurDataInMoney(m_FuelPumpConfigurator, PumpId.Value, ValueIsCurDataInMoney));
		}

		public virtual unsafe Result ZendatorSetIsDontGetTotalsInBState(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsDontGetTotalsInBState)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetIsDontGetTotalsInBState(m_FuelPumpConfigurator, PumpId.Value, ValueIsDontGetTotalsInBState));
		}

		public virtual unsafe Result ZendatorSetIsDontGetTotalsInCState(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsDontGetTotalsInCState)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetIsDontGetTotalsInCState(m_FuelPumpConfigurator, PumpId.Value, ValueIsDontGetTotalsInCState));
		}

		public virtual unsafe Result ZendatorSetIsIgnoreFinalSum(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsIgnoreFinalSum)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetIsIgnoreFinalSum(m_FuelPumpConfigurator, PumpId.Value, ValueIsIgnoreFinalSum));
		}

		public virtual unsafe Result ZendatorSetIsIgnoreNozzle(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsIgnoreNozzle)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetIsIgnoreNozzle(m_FuelPumpConfigurator, PumpId.Value, ValueIsIgnoreNozzle));
		}

		public virtual unsafe Result ZendatorSetIsVersion886(Id<CPump> PumpId, [MarshalAs(UnmanagedType.U1)] bool ValueIsVersion886)
		{
			return new Result(Module1.FuelPumpConfiguratorZendatorSetIsVersion886(m_FuelPumpConfigurator, PumpId.Value, ValueIsVersion886));
		}
	}
}
