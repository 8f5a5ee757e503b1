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
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CIncomeDocumentCli over its native object.
    partial class CIncomeDocumentCli
    {
        public override unsafe Result GetActualDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeGetActualDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeGetDocDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe Result GetDocRegTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeGetDocRegTime(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public override unsafe IGkIdentifiable<CoreCs.BaseTypes.CMisc> GetDocumentItemByIndex(uint Index)
        {
            return GetDocumentItemById(new Id<CMisc>(Module1.DocumentEditGoodsIncomeGetDocumentItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe void GetGoodDocComment(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsIncomeGetGoodDocComment(GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNumber(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentEditGoodsIncomeGetNumber(GetNativeData(), GetId().Value)));
        }

        public override unsafe Result IsDocActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeIsDocActivated(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocCreatedByGK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeIsDocCreatedByGK(GetNativeData(), GetId().Value));
        }

        public override unsafe Result IsDocNeedActivate(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeIsDocNeedActivate(GetNativeData(), GetId().Value));
        }

        public override unsafe Result SetGoodArticle(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetGoodArticle(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public virtual unsafe void GetIncomeDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeGetIncomeDate(GetNativeData(), GetId().Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe void GetIncomeNode(IUpdatableValue<Num<COfficeGoodsNode>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeGoodsNode>(Module1.DocumentEditGoodsIncomeGetIncomeNode(GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetTotalSumB(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsIncomeGetTotalSumB(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.DocumentEditGoodsIncomeGetTotalSumP(GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result IsTsdAmountExist(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeIsTsdAmountExist(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result IsTsdDocNumberExist(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DocumentEditGoodsIncomeIsTsdDocNumberExist(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetAmount(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetRetailPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetRetailPrice(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetSupplyPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetSupplyPrice(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetSupplySum(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<ISum> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetSupplySum(m_Manager.GetDBaseNativeManager(), DocumentId.Value, Id.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault()));
        }
    }
}
