// Members of CFuelNozzleCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.FuelManager.impl
{
    partial class CFuelNozzleCli
    {
        public virtual unsafe Result GetPumpNum(IUpdatableValue<Num<CPump>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetPumpNum(Value, new Num<CPump>(Module1.SalesFuelNozzleGetPumpNum(state, m_PumpId.Value, m_NozzleNum.Value)));
        }

        public virtual unsafe Result IsNozzleLocked(IUpdatableValue<bool> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetBool(Value, Module1.SalesFuelNozzleIsNozzleLocked(state, m_PumpId.Value, m_NozzleNum.Value));
        }

        public virtual unsafe Result IsNozzleTaken(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelNozzleIsNozzleTaken(state, m_PumpId.Value, m_NozzleNum.Value));
        }

        public virtual unsafe uint GetLinksCount()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return Module1.SalesFuelNozzleGetLinksCount(state, m_PumpId.Value, m_NozzleNum.Value);
        }

        public virtual unsafe Id<CFuelTank> GetLinkedTankId(uint Index)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return new Id<CFuelTank>(Module1.SalesFuelNozzleGetLinkedTankId(state, m_PumpId.Value, m_NozzleNum.Value, Index));
        }

        public virtual unsafe uint GetCurrentLinkIndex()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return Module1.SalesFuelNozzleGetCurrentLinkIndex(state, m_PumpId.Value, m_NozzleNum.Value);
        }

        public virtual unsafe void GetNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetNozzleCounterPump(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetNozzleCounterDelta(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetNozzleCounterValue(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetShiftBeginNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetShiftBeginNozzleCounterPump(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetShiftBeginNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetShiftBeginNozzleCounterDelta(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetShiftBeginNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetShiftBeginNozzleCounterValue(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetSalesNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetSalesNozzleCounterValue(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetCorrectionNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetCorrectionNozzleCounterValue(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetNozzleShiftChange(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetNozzleShiftChange(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }

        public virtual unsafe void GetNozzleShiftDifference(IUpdatableValue<MeasureData<ICounter>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelNozzleGetNozzleShiftDifference(state, m_PumpId.Value, m_NozzleNum.Value);
            if (p != null) UpdatableValueHelper.UpdateFromCounter(p, Value);
        }
    }
}
