// Members of CFuelPumpCli that read the native object of the GasKit core service (not run here).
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
    partial class CFuelPumpCli
    {
        public virtual unsafe Result GetNum(IUpdatableValue<Num<CPump>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetPumpNum(Value, new Num<CPump>(Module1.SalesFuelPumpGetNum(state, m_Id.Value)));
        }

        public virtual unsafe uint GetNozzlesCount()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return Module1.SalesFuelPumpGetNozzlesCount(state, m_Id.Value);
        }

        public virtual unsafe IGkFuelNozzle GetNozzle(uint Index)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return GetNozzle(new Num<CNozzle>(Module1.SalesFuelPumpGetNozzle(state, m_Id.Value, Index)));
        }

        public virtual unsafe IGkFuelNozzle GetTakenNozzle()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return GetNozzle(new Num<CNozzle>(Module1.SalesFuelPumpGetTakenNozzle(state, m_Id.Value)));
        }

        public virtual unsafe Result IsOrderValid(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsOrderValid(state, m_Id.Value));
        }

        public virtual unsafe Result IsOrderByLitre(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsOrderByLitre(state, m_Id.Value));
        }

        public virtual unsafe Result IsOrderBySum(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsOrderBySum(state, m_Id.Value));
        }

        public virtual unsafe Result IsOrderFullT(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsOrderFullT(state, m_Id.Value));
        }

        public virtual unsafe Result GetOrderNozzle(IUpdatableValue<Num<CNozzle>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNozzleNum(Value, new Num<CNozzle>(Module1.SalesFuelPumpGetOrderNozzle(state, m_Id.Value)));
        }

        public virtual unsafe IGkFuelNozzle GetTransNozzle()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return GetNozzle(new Num<CNozzle>(Module1.SalesFuelPumpGetTransNozzle(state, m_Id.Value)));
        }

        public virtual unsafe Result GetBasketId(IUpdatableValue<Id<CBasket>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetBasketId(Value, new Id<CBasket>(Module1.SalesFuelPumpGetBasketId(state, m_Id.Value)));
        }

        public virtual unsafe Result IsInUse(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsInUse(state, m_Id.Value));
        }

        public virtual unsafe Result IsLocked(IUpdatableValue<bool> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetBool(Value, Module1.SalesFuelPumpIsLocked(state, m_Id.Value));
        }

        public virtual unsafe Result GetDisplayFillingPercent(IUpdatableValue<double?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNullableDouble(Value, Module1.SalesFuelPumpGetDisplayFillingPercent(state, m_Id.Value));
        }

        public virtual unsafe void GetDisplaySumData(IUpdatableValue<MeasureData<ISum>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetDisplaySumData(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.Update(p, Value);
        }

        public virtual unsafe void GetDisplayVolumeData(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetDisplayVolumeData(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetDisplayPriceData(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetDisplayPriceData(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPriceUnit(p, Value);
        }

        public virtual unsafe Result GetDisplayPumpState(IUpdatableValue<PumpStates?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetValue(Value, (PumpStates?)(PumpStates)Module1.SalesFuelPumpGetDisplayPumpState(state, m_Id.Value));
        }

        public virtual unsafe Result IsDisplayOrderByVolume(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsDisplayOrderByVolume(state, m_Id.Value));
        }

        public virtual unsafe Result IsDisplayOrderBySum(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsDisplayOrderBySum(state, m_Id.Value));
        }

        public virtual unsafe Result GetDisplayDrvErrorCode(IUpdatableValue<int?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNullableInt(Value, Module1.SalesFuelPumpGetDisplayDrvErrorCode(state, m_Id.Value));
        }

        public virtual unsafe Result GetLegacySelectedNozzle(IUpdatableValue<Num<CNozzle>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNozzleNum(Value, new Num<CNozzle>(Module1.SalesFuelPumpGetLegacySelectedNozzle(state, m_Id.Value)));
        }

        public virtual unsafe Result GetLegacyOrderNozzle(IUpdatableValue<Num<CNozzle>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNozzleNum(Value, new Num<CNozzle>(Module1.SalesFuelPumpGetLegacyOrderNozzle(state, m_Id.Value)));
        }

        public virtual unsafe Result GetLegacyFillingPercent(IUpdatableValue<double> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetDouble(Value, Module1.SalesFuelPumpGetLegacyFillingPercent(state, m_Id.Value));
        }

        public virtual unsafe void GetLegacyTransSum(IUpdatableValue<MeasureData<ISum>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetLegacyTransSum(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.Update(p, Value);
        }

        public virtual unsafe void GetLegacyTransVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetLegacyTransVolume(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetLegacyTransPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetLegacyTransPrice(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPriceUnit(p, Value);
        }

        public virtual unsafe void GetLegacyTransPressure(IUpdatableValue<MeasureData<IPressure>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelPumpGetLegacyTransPressure(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPressure(p, Value);
        }

        public virtual unsafe Result IsLegacyTransPressurePresent(IUpdatableValue<bool> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetBool(Value, Module1.SalesFuelPumpIsLegacyTransPressurePresent(state, m_Id.Value));
        }

        public virtual unsafe Result IsLegacyTransOrderByVolume(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsLegacyTransOrderByVolume(state, m_Id.Value));
        }

        public virtual unsafe Result IsLegacyTransOrderBySum(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelPumpIsLegacyTransOrderBySum(state, m_Id.Value));
        }

        private unsafe bool? IsNozzleTaken()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return Module1.SalesFuelPumpIsNozzleTaken(state, m_Id.Value);
        }
    }
}
