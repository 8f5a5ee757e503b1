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
    // Members of CIncomeDocumentItemCli over its native object.
    partial class CIncomeDocumentItemCli
    {
        public override unsafe IList<Result> GetAlarm()
        {
            m_Errors.Clear();
            uint Count = Module1.DocumentEditGoodsIncomeItemGetAlarmsCount(m_Document.GetNativeData(), GetId().Value);
            for (uint Index = 0; Index < Count; Index++)
                m_Errors.Add(new Result(Module1.DocumentEditGoodsIncomeItemGetAlarm(m_Document.GetNativeData(), GetId().Value, Index)));
            return m_Errors;
        }

        public override unsafe void GetGoodsArticle(IUpdatableValue<Num<COfficeGood>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeGood>(Module1.DocumentEditGoodsIncomeItemGetGoodsArticle(m_Document.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetIncPercent(IUpdatableValue<int?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeItemGetIncPercent(m_Document.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value)
        {
            UpdatableValueHelper.UpdateFromGoodsAmount(Module1.DocumentEditGoodsIncomeItemGetAmount(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetBPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentEditGoodsIncomeItemGetBPrice(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetIncomePrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentEditGoodsIncomeItemGetIncomePrice(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetSumB(IUpdatableValue<MeasureData<ISum>> Value)
        {
            UpdatableValueHelper.Update(Module1.DocumentEditGoodsIncomeItemGetSumB(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetSumP(IUpdatableValue<MeasureData<ISum>> Value)
        {
            UpdatableValueHelper.Update(Module1.DocumentEditGoodsIncomeItemGetSumP(m_Document.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetTsdAmount(IUpdatableValue<MeasureData<IQuantity>> Value)
        {
            UpdatableValueHelper.UpdateFromGoodsAmount(Module1.DocumentEditGoodsIncomeItemGetTsdAmount(m_Document.GetNativeData(), GetId().Value), Value);
        }
    }
}
