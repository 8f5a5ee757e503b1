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
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CRepriceDocumentCli over its native object.
    partial class CRepriceDocumentCli
    {
        public override unsafe Result GetActualDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceGetActualDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceGetDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocRegTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceGetDocRegTime(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemByIndex(uint Index)
        {
            return GetDocumentItemById(new Id<CMisc>(Module1.DocumentEditGoodsRepriceGetDocumentItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe void GetGoodDocComment(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsRepriceGetGoodDocComment(GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNumber(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsRepriceGetNumber(GetNativeData(), GetId().Value)));
        }

        public override unsafe Result IsDocActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceIsDocActivated(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocCreatedByGK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceIsDocCreatedByGK(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocNeedActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceIsDocNeedActivate(GetNativeData(), GetId().Value));
        }

        public override unsafe Result SetGoodArticle(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsRepriceSetGoodArticle(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public virtual unsafe void GetOrderDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsRepriceGetOrderDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result GetTotalRepriceSum(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsRepriceGetTotalRepriceSum(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result SetRetailPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsRepriceSetRetailPrice(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }
    }
}
