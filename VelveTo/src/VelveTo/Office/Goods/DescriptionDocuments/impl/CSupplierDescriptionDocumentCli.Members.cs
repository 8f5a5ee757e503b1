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
    // Members of CSupplierDescriptionDocumentCli over its native object.
    partial class CSupplierDescriptionDocumentCli
    {
        public override unsafe void GetIsCurrentProject(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentNodesSupplierGetIsCurrentProject(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result SetAddress(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesSupplierSetAddress(m_SupplierCatalogManager.GetDBaseDocNodesSupplierManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe Result SetComment(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesSupplierSetComment(m_SupplierCatalogManager.GetDBaseDocNodesSupplierManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe Result SetFullName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesSupplierSetFullName(m_SupplierCatalogManager.GetDBaseDocNodesSupplierManager(), DocumentId.Value, Id.Value, Value));
        }

        public override unsafe IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index)
        {
            return GetCatalogItemById(new Id<CMisc>(Module1.DocumentNodesSupplierGetCatalogItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeSupplier> Value)
        {
            return new Result(Module1.DBaseDocNodesSupplierSetCode(m_SupplierCatalogManager.GetDBaseDocNodesSupplierManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public override unsafe Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesSupplierSetName(m_SupplierCatalogManager.GetDBaseDocNodesSupplierManager(), DocumentId.Value, Id.Value, Value));
        }
    }
}
