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
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CReturnDocumentCli over its native object.
    partial class CReturnDocumentCli
    {
        public override unsafe Result GetActualDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnGetActualDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnGetDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocRegTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnGetDocRegTime(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemByIndex(uint Index)
        {
            return GetDocumentItemById(new Id<CMisc>(Module1.DocumentEditGoodsReturnGetDocumentItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe void GetGoodDocComment(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsReturnGetGoodDocComment(GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNumber(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsReturnGetNumber(GetNativeData(), GetId().Value)));
        }

        public override unsafe Result IsDocActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnIsDocActivated(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocCreatedByGK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnIsDocCreatedByGK(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocNeedActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnIsDocNeedActivate(GetNativeData(), GetId().Value));
        }

        public override unsafe Result SetGoodArticle(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsReturnSetGoodArticle(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public virtual unsafe void GetReturnDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsReturnGetReturnDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe void GetReturnNode(IUpdatableValue<Num<COfficeGoodsNode>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeGoodsNode>(Module1.DocumentEditGoodsReturnGetReturnNode(GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsReturnGetTotalSumP(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsReturnSetAmount(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }
    }
}
