// Members of CFuelPriceCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.FuelPriceManager.impl
{
    partial class CFuelPriceCli
    {
        public virtual unsafe void GetPriceCash(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            var document = m_PayModeBinding.GetFuelPriceDocument().GetNativeData();
            var p = Module1.FuelPricesPriceGetPriceCash(document, m_PayModeBinding.GetPayModeId().Value, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPriceUnit(p, Value);
        }

        public virtual unsafe void GetPriceNonCash(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            var document = m_PayModeBinding.GetFuelPriceDocument().GetNativeData();
            var p = Module1.FuelPricesPriceGetPriceNonCash(document, m_PayModeBinding.GetPayModeId().Value, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPriceUnit(p, Value);
        }

        public virtual unsafe void GetOldPriceCash(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            var document = m_PayModeBinding.GetFuelPriceDocument().GetNativeData();
            var p = Module1.FuelPricesPriceGetOldPriceCash(document, m_PayModeBinding.GetPayModeId().Value, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPriceUnit(p, Value);
        }

        public virtual unsafe void GetOldPriceNonCash(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            var document = m_PayModeBinding.GetFuelPriceDocument().GetNativeData();
            var p = Module1.FuelPricesPriceGetOldPriceNonCash(document, m_PayModeBinding.GetPayModeId().Value, m_Id.Value);
            if (p != null) UpdatableValueHelper.UpdateFromPriceUnit(p, Value);
        }
    }
}
