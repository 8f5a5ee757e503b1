// Members of CFuelTankCli that read the native object of the GasKit core service (not run here).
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
    partial class CFuelTankCli
    {
        public virtual unsafe bool IsValid()
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return Module1.SalesFuelTankIsValid(state, m_Id.Value);
        }

        public virtual unsafe Result GetNum(IUpdatableValue<Num<CFuelTank>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetFuelTankNum(Value, new Num<CFuelTank>(Module1.SalesFuelTankGetNum(state, m_Id.Value)));
        }

        public virtual unsafe Result IsLocked(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsLocked(state, m_Id.Value));
        }

        public virtual unsafe Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.SalesFuelTankGetFuelKindId(state, m_Id.Value)));
        }

        public virtual unsafe Result GetFuelSpecies(IUpdatableValue<Measures> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.Update(Value, Module1.SalesFuelTankGetFuelSpecies(state, m_Id.Value));
        }

        public virtual unsafe void GetTankMaxLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetTankMaxLevel(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetTankMinLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetTankMinLevel(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetTankMaxVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetTankMaxVolume(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetTankMinVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetTankMinVolume(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetTankAlarmVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetTankAlarmVolume(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe Result IsNoAlarmLevelControl(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsNoAlarmLevelControl(state, m_Id.Value));
        }

        public virtual unsafe Result IsAlarmLevelControlWithWarning(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsAlarmLevelControlWithWarning(state, m_Id.Value));
        }

        public virtual unsafe Result IsAlarmLevelControlWithProhibit(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsAlarmLevelControlWithProhibit(state, m_Id.Value));
        }

        public virtual unsafe void GetFuelLevelVal(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetFuelLevelVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetFuelVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetFuelVolumeVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetDensityVal(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetDensityVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetTemperatureVal(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetTemperatureVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetMassa(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetMassa(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetWaterLevelVal(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetWaterLevelVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetWaterVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetWaterVolumeVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe Result GetLevelPercent(IUpdatableValue<double?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNullableDouble(Value, Module1.SalesFuelTankGetLevelPercent(state, m_Id.Value));
        }

        public virtual unsafe void GetFreeSpaceVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetFreeSpaceVolume(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetAvailableVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetAvailableVolume(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe Result IsGradTable(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsGradTable(state, m_Id.Value));
        }

        public virtual unsafe Result GetFuelPrognosis(IUpdatableValue<TimeSpan?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetNullableTimeSpan(Value, TimeSpan.FromSeconds(Module1.SalesFuelTankGetFuelPrognosis(state, m_Id.Value)));
        }

        public virtual unsafe Result IsFuelIncomeDecomeBlock(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsFuelIncomeDecomeBlock(state, m_Id.Value));
        }

        public virtual unsafe void GetShiftBeginFuelLevelVal(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginFuelLevelVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetShiftBeginFuelVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginFuelVolumeVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetShiftBeginDensityVal(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginDensityVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetShiftBeginTemperatureVal(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginTemperatureVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetShiftBeginMassaVal(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginMassaVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetShiftBeginWaterLevelVal(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginWaterLevelVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetShiftBeginWaterVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftBeginWaterVolumeVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe Result IsLevelMeterExist(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsLevelMeterExist(state, m_Id.Value));
        }

        public virtual unsafe Result IsLevelMeterReady(IUpdatableValue<bool?> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            return UpdateHelper.SetOptionalBool(Value, Module1.SalesFuelTankIsLevelMeterReady(state, m_Id.Value));
        }

        public virtual unsafe void GetLevelMeterFuelLevelVal(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterFuelLevelVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetLevelMeterFuelVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterFuelVolumeVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetLevelMeterDensityVal(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterDensityVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetLevelMeterTemperatureVal(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterTemperatureVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetLevelMeterWaterLevelVal(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterWaterLevelVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetLevelMeterWaterVolumeVal(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterWaterVolumeVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetLevelMeterFuelMassVal(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetLevelMeterFuelMassVal(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetShiftIncomesDecomes(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftIncomesDecomes(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetShiftSales(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftSales(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetShiftVolumeCorrection(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetShiftVolumeCorrection(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetExpected(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetExpected(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetDifference(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var state = m_SalesFuelManagerCli.GetFuelState();
            var p = Module1.SalesFuelTankGetDifference(state, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }
    }
}
