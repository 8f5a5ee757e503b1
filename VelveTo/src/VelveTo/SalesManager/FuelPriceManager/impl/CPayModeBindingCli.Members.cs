// Members of CPayModeBindingCli that read the native object of the GasKit core service (not run here).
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
    partial class CPayModeBindingCli
    {
        public virtual unsafe uint GetFuelPricesCount()
        {
            var document = m_FuelPriceDocument.GetNativeData();
            return Module1.FuelPricesPayModeGetFuelPricesCount(document, m_Id.Value);
        }

        public virtual unsafe Result IsNeedPriceCash(IUpdatableValue<bool?> Value)
        {
            var document = m_FuelPriceDocument.GetNativeData();
            return UpdateHelper.SetOptionalBool(Value, Module1.FuelPricesPayModeIsNeedPriceCash(document, m_Id.Value));
        }

        public virtual unsafe Result IsNeedPriceNonCash(IUpdatableValue<bool?> Value)
        {
            var document = m_FuelPriceDocument.GetNativeData();
            return UpdateHelper.SetOptionalBool(Value, Module1.FuelPricesPayModeIsNeedPriceNonCash(document, m_Id.Value));
        }

        public virtual unsafe IGkFuelPrice GetFuelPriceByIndex(uint Index)
        {
            var document = m_FuelPriceDocument.GetNativeData();
            return GetFuelPriceById(new Id<CFuelKind>(Module1.FuelPricesPayModeGetFuelPriceByIndex(document, m_Id.Value, Index)));
        }

        public CFuelPriceDocumentCli GetFuelPriceDocument()
        {
            return m_FuelPriceDocument;
        }
    }
}
