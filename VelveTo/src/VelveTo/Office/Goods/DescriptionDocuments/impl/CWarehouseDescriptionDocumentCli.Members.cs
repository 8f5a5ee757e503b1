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

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CWarehouseDescriptionDocumentCli over its native object.
    partial class CWarehouseDescriptionDocumentCli
    {
        public override unsafe void GetIsCurrentProject(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentNodesWarehouseGetIsCurrentProject(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result SetAddress(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesWarehouseSetAddress(m_WarehouseCatalogManager.GetDBaseDocNodesWarehouseManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe Result SetComment(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesWarehouseSetComment(m_WarehouseCatalogManager.GetDBaseDocNodesWarehouseManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe Result SetOrganisations(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesWarehouseSetOrganisations(m_WarehouseCatalogManager.GetDBaseDocNodesWarehouseManager(), DocumentId.Value, Id.Value, Value));
        }

        public override unsafe IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index)
        {
            return GetCatalogItemById(new Id<CMisc>(Module1.DocumentNodesWarehouseGetCatalogItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeWarehouse> Value)
        {
            return new Result(Module1.DBaseDocNodesWarehouseSetCode(m_WarehouseCatalogManager.GetDBaseDocNodesWarehouseManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public override unsafe Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesWarehouseSetName(m_WarehouseCatalogManager.GetDBaseDocNodesWarehouseManager(), DocumentId.Value, Id.Value, Value));
        }
    }
}
