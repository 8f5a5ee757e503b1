using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.SalesManager;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CGoodDescriptionListCli over its native object.
    partial class CGoodDescriptionListCli
    {
        public override unsafe CoreCli.Result CreateNewCatalogItem(Id<CDocument> DocumentId, out Id<CMisc> NewItemId)
        {
            uint NewNewItemId = 0;
            Result Res = new Result(Module1.DBaseDocGoodsListCreateNewCatalogItem(GetDBaseDocGoodsManager(), DocumentId.Value, &NewNewItemId));
            NewItemId = new Id<CMisc>(NewNewItemId);
            return Res;
        }

        public override unsafe CoreCli.Result RemoveCatalogItem(Id<CDocument> DocumentId, Id<CMisc> Id)
        {
            return new Result(Module1.DBaseDocGoodsListRemoveCatalogItem(GetDBaseDocGoodsManager(), DocumentId.Value, Id.Value));
        }

        public virtual unsafe CoreCli.Result CreateNewGoodsListDocument(Id<CDepartment> DepartmentId, out Id<CDocument> DocumentId)
        {
            uint NewDocumentId = 0;
            Result Res = new Result(Module1.DBaseDocGoodsListCreateNewGoodsListDocument(GetDBaseDocGoodsManager(), DepartmentId.Value, &NewDocumentId));
            DocumentId = new Id<CDocument>(NewDocumentId);
            return Res;
        }
    }
}
