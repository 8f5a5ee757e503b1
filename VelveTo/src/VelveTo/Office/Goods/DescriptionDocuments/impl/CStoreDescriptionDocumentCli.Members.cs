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
    // Members of CStoreDescriptionDocumentCli over its native object.
    partial class CStoreDescriptionDocumentCli
    {
        public override unsafe void GetIsCurrentProject(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentNodesAzsGetIsCurrentProject(GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result SetAddress(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesAzsSetAddress(m_StoreCatalogManager.GetDBaseDocNodesAzsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe Result SetComment(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesAzsSetComment(m_StoreCatalogManager.GetDBaseDocNodesAzsManager(), DocumentId.Value, Id.Value, Value));
        }

        public virtual unsafe Result SetOrganisations(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesAzsSetOrganisations(m_StoreCatalogManager.GetDBaseDocNodesAzsManager(), DocumentId.Value, Id.Value, Value));
        }

        public override unsafe IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index)
        {
            return GetCatalogItemById(new Id<CMisc>(Module1.DocumentNodesAzsGetCatalogItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeStore> Value)
        {
            return new Result(Module1.DBaseDocNodesAzsSetCode(m_StoreCatalogManager.GetDBaseDocNodesAzsManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public override unsafe Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocNodesAzsSetName(m_StoreCatalogManager.GetDBaseDocNodesAzsManager(), DocumentId.Value, Id.Value, Value));
        }
    }
}
