using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.SalesManager;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CDepartmentDescriptionDocumentCli over its native object.
    partial class CDepartmentDescriptionDocumentCli
    {
        public override unsafe void GetIsCurrentProject(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentDepartmentsGetIsCurrentProject(GetNativeData(), GetId().Value));
        }

        public virtual unsafe CoreCli.Result SetColor(Id<CDocument> DocumentId, Id<CMisc> Id, Color Value)
        {
            return new Result(Module1.DBaseDocDepartmentsSetColor(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, UpdateHelper.ToArgb(Value)));
        }

        public virtual unsafe CoreCli.Result SetForcedMarked(Id<CDocument> DocumentId, Id<CMisc> Id, bool Value)
        {
            return new Result(Module1.DBaseDocDepartmentsSetForcedMarked(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetSellItemType(Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsItemType> SellItemType)
        {
            return new Result(Module1.DBaseDocDepartmentsSetSellItemType(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, SellItemType.Value));
        }

        public virtual unsafe CoreCli.Result SetServiceTag(Id<CDocument> DocumentId, Id<CMisc> Id, bool Value)
        {
            return new Result(Module1.DBaseDocDepartmentsSetServiceTag(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe CoreCli.Result SetTaxSystem(Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsTaxSystem> TaxSystem)
        {
            return new Result(Module1.DBaseDocDepartmentsSetTaxSystem(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, TaxSystem.Value));
        }

        public virtual unsafe CoreCli.Result SetUnifiedMinimalPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> UnifiedMinimalPrice)
        {
            return new Result(Module1.DBaseDocDepartmentsSetUnifiedMinimalPrice(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, UnifiedMinimalPrice.Value.HasValue, UnifiedMinimalPrice.Value.GetValueOrDefault()));
        }

        public virtual unsafe CoreCli.Result SetWeightGoods(Id<CDocument> DocumentId, Id<CMisc> Id, bool Value)
        {
            return new Result(Module1.DBaseDocDepartmentsSetWeightGoods(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, Value));
        }

        public override unsafe IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index)
        {
            return GetCatalogItemById(new Id<CMisc>(Module1.DocumentDepartmentsGetCatalogItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeDepartment> Value)
        {
            return new Result(Module1.DBaseDocDepartmentsSetCode(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public override unsafe Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocDepartmentsSetName(m_DepartmentCatalogManager.GetDBaseDocDepartmentsManager(), DocumentId.Value, Id.Value, Value));
        }
    }
}
