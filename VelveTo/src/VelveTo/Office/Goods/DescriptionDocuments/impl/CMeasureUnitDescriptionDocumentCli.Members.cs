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

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CMeasureUnitDescriptionDocumentCli over its native object.
    partial class CMeasureUnitDescriptionDocumentCli
    {
        public override unsafe void GetIsCurrentProject(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentUnitsGetIsCurrentProject(GetNativeData(), GetId().Value));
        }

        public override unsafe IGkIdentifiable<CMisc> GetCatalogItemByIndex(uint Index)
        {
            return GetCatalogItemById(new Id<CMisc>(Module1.DocumentUnitsGetCatalogItemIdByIndex(GetNativeData(), GetId().Value, Index)));
        }

        public override unsafe Result SetCode(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeMeasureUnit> Value)
        {
            return new Result(Module1.DBaseDocUnitsSetCode(m_MeasureUnitCatalogManager.GetDBaseDocUnitsManager(), DocumentId.Value, Id.Value, Value.Value));
        }

        public override unsafe Result SetName(Id<CDocument> DocumentId, Id<CMisc> Id, string Value)
        {
            return new Result(Module1.DBaseDocUnitsSetName(m_MeasureUnitCatalogManager.GetDBaseDocUnitsManager(), DocumentId.Value, Id.Value, Value));
        }
    }
}
