// Members of CFuelNozzleDocumentCli that read the native object of the GasKit core service (not run here).
using System;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.FuelDecomeManager;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.FuelCounterManager;
using VelveTo.SalesManager.RemainingFuelManager;

namespace VelveTo.SalesManager.FuelCounterManager.impl
{
	partial class CFuelNozzleDocumentCli
	{
		public virtual unsafe Result GetFuelPumpNum(IUpdatableValue<Num<CPump>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			return UpdateHelper.SetPumpNum(Value, new Num<CPump>(Module1.FuelCountersNozzleGetFuelPumpNum(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value)));
		}

		public virtual unsafe Result GetFuelTankNum(IUpdatableValue<Num<CFuelTank>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			return UpdateHelper.SetFuelTankNum(Value, new Num<CFuelTank>(Module1.FuelCountersNozzleGetFuelTankNum(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value)));
		}

		public virtual unsafe Result GetFuelKindName(IUpdatableValue<string> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			return UpdateHelper.SetNativeString(Value, Module1.FuelCountersNozzleGetFuelKindName(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value));
		}

		public virtual unsafe void GetNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetNozzleCounterPump(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetNozzleCounterDelta(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetFuelCounter(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetFuelCounter(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetOldNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetOldNozzleCounterPump(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetOldNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetOldNozzleCounterDelta(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetOldNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetOldNozzleCounterValue(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetShiftBeginNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetShiftBeginNozzleCounterValue(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetSalesNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetSalesNozzleCounterValue(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetCorrectionNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetCorrectionNozzleCounterValue(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetNozzleShiftChange(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetNozzleShiftChange(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}

		public virtual unsafe void GetNozzleShiftDifference(IUpdatableValue<MeasureData<ICounter>> Value)
		{
			var document = m_FuelPumpBinding.GetFuelCounterDocument().GetNativeData();
			var p = Module1.FuelCountersNozzleGetNozzleShiftDifference(document, m_FuelPumpBinding.GetFuelPumpId().Value, m_Num.Value);
			if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
		}
	}
}
