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
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CInventDocumentCli over its native object.
    partial class CInventDocumentCli
    {
        public override unsafe Result GetActualDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventGetActualDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventGetDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocRegTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventGetDocRegTime(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemByIndex(uint Index)
        {
            return GetDocumentItemById(new Id<CMisc>(Module1.DocumentEditGoodsInventGetDocumentItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe void GetGoodDocComment(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsInventGetGoodDocComment(GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNumber(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsInventGetNumber(GetNativeData(), GetId().Value)));
        }

        public override unsafe Result IsDocActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventIsDocActivated(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocCreatedByGK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventIsDocCreatedByGK(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocNeedActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventIsDocNeedActivate(GetNativeData(), GetId().Value));
        }

        public override unsafe Result SetGoodArticle(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsInventSetGoodArticle(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public virtual unsafe Result GetSumMinus(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsInventGetSumMinus(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetSumPlus(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsInventGetSumPlus(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetTotalSum(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsInventGetTotalSum(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result IsTsdAmountExist(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventIsTsdAmountExist(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result IsTsdDocNumberExist(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsInventIsTsdDocNumberExist(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsInventSetAmount(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }
    }
}
