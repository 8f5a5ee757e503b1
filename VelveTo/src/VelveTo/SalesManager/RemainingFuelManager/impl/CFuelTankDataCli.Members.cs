// Members of CFuelTankDataCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.RemainingFuelManager.impl
{
    partial class CFuelTankDataCli
    {
        public virtual unsafe Result GetFuelTankNum(IUpdatableValue<Num<CFuelTank>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            return UpdateHelper.SetFuelTankNum(Value, new Num<CFuelTank>(Module1.FuelTankDataGetFuelTankNum(document, m_Id.Value)));
        }

        public virtual unsafe Result GetFuelSpecies(IUpdatableValue<Measures> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            return UpdateHelper.Update(Value, Module1.FuelTankDataGetFuelSpecies(document, m_Id.Value));
        }

        public virtual unsafe void GetFuelLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetFuelLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetFuelVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetFuelVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetFuelDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetFuelDensity(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetTemperature(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetFuelMassa(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetFuelMassa(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetWaterLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetWaterLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetWaterVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetWaterVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetOldFuelLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldFuelLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetOldFuelVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldFuelVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetOldDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldDensity(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetOldTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldTemperature(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetOldMassa(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldMassa(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetOldWaterLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldWaterLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetOldWaterVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetOldWaterVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetShiftBeginFuelLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginFuelLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetShiftBeginFuelVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginFuelVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetShiftBeginDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginDensity(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetShiftBeginTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginTemperature(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetShiftBeginMassa(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginMassa(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetShiftBeginWaterLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginWaterLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetShiftBeginWaterVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetShiftBeginWaterVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetIncomes(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetIncomes(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetSales(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetSales(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetCorrections(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetCorrections(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetExpected(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetExpected(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetDifference(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetDifference(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe Result IsLevelMeterExist(IUpdatableValue<bool?> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            return UpdateHelper.SetOptionalBool(Value, Module1.FuelTankDataIsLevelMeterExist(document, m_Id.Value));
        }

        public virtual unsafe void GetLmFuelLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmFuelLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetLmFuelVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmFuelVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }

        public virtual unsafe void GetLmFuelMass(IUpdatableValue<MeasureData<IMass>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmFuelMass(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromMass(p, Value);
        }

        public virtual unsafe void GetLmDensity(IUpdatableValue<MeasureData<IDensityUnit>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmDensity(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromDensity(p, Value);
        }

        public virtual unsafe void GetLmTemperature(IUpdatableValue<MeasureData<ITemperature>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmTemperature(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromTemperature(p, Value);
        }

        public virtual unsafe void GetLmWaterLevel(IUpdatableValue<MeasureData<ILevel>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmWaterLevel(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromLevel(p, Value);
        }

        public virtual unsafe void GetLmWaterVolume(IUpdatableValue<MeasureData<IVolume>> Value)
        {
            var document = m_RemainingFuelDocument.GetNativeData();
            var p = Module1.FuelTankDataGetLmWaterVolume(document, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromFuelVolume(p, Value);
        }
    }
}
