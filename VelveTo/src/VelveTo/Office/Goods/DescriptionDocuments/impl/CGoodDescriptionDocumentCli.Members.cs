using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.SalesManager;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CGoodDescriptionDocumentCli over its native object.
    partial class CGoodDescriptionDocumentCli
    {
        public override unsafe void GetIsCurrentProject(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentGoodsListGetIsCurrentProject(GetNativeData(), GetId().Value));
        }

        public virtual unsafe CoreCli.Result AddBarCode(Id<CDocument> DocumentId, Id<CMisc> Id, string BarCode)
        {
            return new Result(Module1.DBaseDocGoodsListAddBarCode(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, BarCode));
        }

        public virtual unsafe uint GetItemsWithErrorsCount()
        {
            return Module1.DocumentGoodsListGetItemsWithErrorsCount(GetNativeData(), GetId().Value);
        }

        public virtual unsafe CoreCli.Result RemoveBarCode(Id<CDocument> DocumentId, Id<CMisc> Id, string BarCode)
        {
            return new Result(Module1.DBaseDocGoodsListRemoveBarCode(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, BarCode));
        }

        public virtual unsafe CoreCli.Result RemoveUnusedGoods(Id<CDocument> DocumentId, TUnusedGoodsInterval Interval)
        {
            return new Result(Module1.DBaseDocGoodsListRemoveUnusedGoods(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, (int)Interval));
        }

        public virtual unsafe CoreCli.Result RestoreRemovedGoods(Id<CDocument> DocumentId, Id<CMisc> Id)
        {
            return new Result(Module1.DBaseDocGoodsListRestoreRemovedGoods(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value));
        }

        public virtual unsafe CoreCli.Result SetCountry(Id<CDocument> DocumentId, Id<CMisc> ItemId, Id<COfficeCountry> Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetCountry(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, ItemId.Value, Value.Value));
        }

        public virtual unsafe CoreCli.Result SetDepartment(Id<CDocument> DocumentId, Id<CMisc> ItemId, Id<COfficeDepartment> Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetDepartment(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, ItemId.Value, Value.Value));
        }

        public virtual unsafe CoreCli.Result SetForcedMarked(Id<CDocument> DocumentId, Id<CMisc> Id, bool Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetForcedMarked(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetIkpuCode(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetIkpuCode(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetKazakhGtin(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetKazakhGtin(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetKazakhNtin(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetKazakhNtin(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetLockStatus(Id<CDocument> DocumentId, Id<CMisc> Id, bool Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetLockStatus(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetMeasureUnit(Id<CDocument> DocumentId, Id<CMisc> ItemId, Id<COfficeMeasureUnit> Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetMeasureUnit(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, ItemId.Value, Value.Value));
        }

        public virtual unsafe CoreCli.Result SetOwnerCode(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetOwnerCode(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetPackCode(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetPackCode(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetSellItemType(Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsItemType> SellItemType)
        {
            return new Result(Module1.DBaseDocGoodsListSetSellItemType(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, SellItemType.Value));
        }

        public virtual unsafe CoreCli.Result SetTaxSystem(Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsTaxSystem> TaxSystem)
        {
            return new Result(Module1.DBaseDocGoodsListSetTaxSystem(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, TaxSystem.Value));
        }

        public virtual unsafe CoreCli.Result SetUnifiedMinimalPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> UnifiedMinimalPrice)
        {
            return new Result(Module1.DBaseDocGoodsListSetUnifiedMinimalPrice(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, UnifiedMinimalPrice.Value.HasValue, UnifiedMinimalPrice.Value.GetValueOrDefault()));
        }

        public virtual unsafe CoreCli.Result SetWeightGoods(Id<CDocument> DocumentId, Id<CMisc> Id, bool Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetWeightGoods(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }

        public override unsafe IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index)
        {
            return GetCatalogItemById(new Id<CMisc>(Module1.DocumentGoodsListGetCatalogItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetCode(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public override unsafe Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocGoodsListSetName(m_GoodCatalogManager.GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value, Value));
        }
    }
}
