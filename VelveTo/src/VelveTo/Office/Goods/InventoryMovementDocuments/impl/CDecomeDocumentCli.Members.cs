using BaseTypes = CoreCs.BaseTypes;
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
    // Members of CDecomeDocumentCli over its native object.
    partial class CDecomeDocumentCli
    {
        public override unsafe Result GetActualDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsDecomeGetActualDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsDecomeGetDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocRegTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsDecomeGetDocRegTime(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemByIndex(uint Index)
        {
            return GetDocumentItemById(new Id<CMisc>(Module1.DocumentEditGoodsDecomeGetDocumentItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe void GetGoodDocComment(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsDecomeGetGoodDocComment(GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNumber(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsDecomeGetNumber(GetNativeData(), GetId().Value)));
        }

        public override unsafe Result IsDocActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsDecomeIsDocActivated(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocCreatedByGK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsDecomeIsDocCreatedByGK(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocNeedActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsDecomeIsDocNeedActivate(GetNativeData(), GetId().Value));
        }

        public override unsafe Result SetGoodArticle(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeSetGoodArticle(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public virtual unsafe Result GetTotalSumB(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsDecomeGetTotalSumB(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsDecomeGetTotalSumP(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeSetAmount(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }
    }
}
