// Members of the configurator wrappers in CFuelPumpParamsCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CAzt20ParamsCli
	{
		public virtual unsafe void GetAfterStopDelay(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetAfterStopDelay(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetControllerKind(IUpdatableValue<TAzt20ControllerKind?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetControllerKind(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TAzt20ControllerKind)value);
		}

		public virtual unsafe void GetDensity(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetDensity(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDisablePause(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetIsDisablePause(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontSendForceStart(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetIsDontSendForceStart(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontWaitForNozzleToEnd(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetIsDontWaitForNozzleToEnd(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontWaitForNozzleToStart(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetIsDontWaitForNozzleToStart(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetPriceDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetPriceDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetRounding(IUpdatableValue<TAzt20Rounding?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetRounding(m_FuelPumpConfigurator, m_PumpId.Value, &value), (TAzt20Rounding)value);
		}

		public virtual unsafe void GetSumDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetSumDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetVolumeDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt20ParamsGetVolumeDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CAzt2NParamsCli
	{
		public virtual unsafe void GetAfterStopDelay(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetAfterStopDelay(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetDisablePause(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetDisablePause(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsAgat(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetIsAgat(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontSendForceStart(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetIsDontSendForceStart(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontWaitForNozzleToEnd(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetIsDontWaitForNozzleToEnd(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontWaitForNozzleToStart(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetIsDontWaitForNozzleToStart(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetVolumeDigits(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.Azt2NParamsGetVolumeDigits(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBlueSkyParamsCli
	{
		public virtual unsafe void GetIsNozzleSensorInstalled(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyParamsGetIsNozzleSensorInstalled(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsOrderDoze(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyParamsGetIsOrderDoze(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBlueSkyMPParamsCli
	{
		public virtual unsafe void GetIsAllowSetPriceOnNozzleUp(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyMPParamsGetIsAllowSetPriceOnNozzleUp(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDisableSetPrice(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyMPParamsGetIsDisableSetPrice(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsNeedCtrlBeforeDose(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyMPParamsGetIsNeedCtrlBeforeDose(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsNeedCtrlBeforeStart(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyMPParamsGetIsNeedCtrlBeforeStart(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsNewFirmfare(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyMPParamsGetIsNewFirmfare(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsSetDozeMustOnNozzleDown(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BlueSkyMPParamsGetIsSetDozeMustOnNozzleDown(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CEC2000ParamsCli
	{
		public virtual unsafe void GetCurDataMoneyDivisor(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.EC2000ParamsGetCurDataMoneyDivisor(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsCurDataInMoney(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EC2000ParamsGetIsCurDataInMoney(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreFinalSum(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EC2000ParamsGetIsIgnoreFinalSum(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreNozzle(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EC2000ParamsGetIsIgnoreNozzle(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CEuroPumpParamsCli
	{
		public virtual unsafe void GetCurDataMoneyDivisor(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.EuroPumpParamsGetCurDataMoneyDivisor(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreFinalSum(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EuroPumpParamsGetIsIgnoreFinalSum(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreNozzle(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EuroPumpParamsGetIsIgnoreNozzle(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsUsePriceLevel2(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.EuroPumpParamsGetIsUsePriceLevel2(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CZendatorParamsCli
	{
		public virtual unsafe void GetCurDataMoneyDivisor(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetCurDataMoneyDivisor(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetCurDataVolumeDivisor(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetCurDataVolumeDivisor(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsCurDataInMoney(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetIsCurDataInMoney(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontGetTotalsInBState(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetIsDontGetTotalsInBState(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsDontGetTotalsInCState(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetIsDontGetTotalsInCState(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreFinalSum(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetIsIgnoreFinalSum(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsIgnoreNozzle(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetIsIgnoreNozzle(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsVersion886(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ZendatorParamsGetIsVersion886(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CDemoParamsCli
	{
		public virtual unsafe void GetFillingLimit(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.DemoParamsGetFillingLimit(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetImpulseSize(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.DemoParamsGetImpulseSize(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsForbidAutoNozzles(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.DemoParamsGetIsForbidAutoNozzles(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsForbidOrderBySum(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.DemoParamsGetIsForbidOrderBySum(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsGenerateFakePressure(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.DemoParamsGetIsGenerateFakePressure(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CAscommParamsCli
	{
		public virtual unsafe void GetDelayBeforeNozzleDown(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.AscommParamsGetDelayBeforeNozzleDown(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetMoneyDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.AscommParamsGetMoneyDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetPriceDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.AscommParamsGetPriceDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CGascommParamsCli
	{
		public virtual unsafe void GetDelayBeforeNozzleDown(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.GascommParamsGetDelayBeforeNozzleDown(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetMoneyDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.GascommParamsGetMoneyDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetPriceDecimalPos(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.GascommParamsGetPriceDecimalPos(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CAdastParamsCli
	{
		public virtual unsafe void GetCountersDivisor(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.AdastParamsGetCountersDivisor(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}

		public virtual unsafe void GetIsQueryElectronicCounters(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.AdastParamsGetIsQueryElectronicCounters(m_FuelPumpConfigurator, m_PumpId.Value, &value), value);
		}
	}
}
