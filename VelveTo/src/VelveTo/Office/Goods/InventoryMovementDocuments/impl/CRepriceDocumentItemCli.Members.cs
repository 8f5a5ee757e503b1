using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.InventoryMovementDocuments.impl;
using VelveTo.Office.Goods.InventoryMovementDocuments;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CRepriceDocumentItemCli over its native object.
    partial class CRepriceDocumentItemCli
    {
        public override unsafe IList<Result> GetAlarm()
        {
            m_Errors.Clear();
            uint Count = Module1.DocumentEditGoodsRepriceItemGetAlarmsCount(m_Document.GetNativeData(), GetId().Value);
            for (uint Index = 0; Index < Count; Index++)
                m_Errors.Add(new Result(Module1.DocumentEditGoodsRepriceItemGetAlarm(m_Document.GetNativeData(), GetId().Value, Index)));
            return m_Errors;
        }

        public override unsafe void GetGoodsArticle(IUpdatableValue<Num<COfficeGood>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeGood>(Module1.DocumentEditGoodsRepriceItemGetGoodsArticle(m_Document.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetIncPercent(IUpdatableValue<int?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceItemGetIncPercent(m_Document.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value)
        {
            UpdatableValueHelper.UpdateFromGoodsAmount(Module1.DocumentEditGoodsRepriceItemGetAmount(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetIncomePrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentEditGoodsRepriceItemGetIncomePrice(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetNewBPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentEditGoodsRepriceItemGetNewBPrice(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetOldBPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentEditGoodsRepriceItemGetOldBPrice(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetRepriceSum(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsRepriceItemGetRepriceSum(m_Document.GetNativeData(), GetId().Value), Value);
        }
    }
}
