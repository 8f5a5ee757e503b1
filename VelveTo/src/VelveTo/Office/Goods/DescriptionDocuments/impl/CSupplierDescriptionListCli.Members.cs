using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.DescriptionDocuments.impl;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CSupplierDescriptionListCli over its native object.
    partial class CSupplierDescriptionListCli
    {
        public override unsafe CoreCli.Result CreateNewCatalogItem(Id<CDocument> DocumentId, out Id<CMisc> NewItemId)
        {
            uint NewNewItemId = 0;
            Result Res = new Result(Module1.DBaseDocNodesSupplierCreateNewCatalogItem(GetDBaseDocNodesSupplierManager(), DocumentId.Value, &NewNewItemId));
            NewItemId = new Id<CMisc>(NewNewItemId);
            return Res;
        }

        public override unsafe CoreCli.Result RemoveCatalogItem(Id<CDocument> DocumentId, Id<CMisc> Id)
        {
            return new Result(Module1.DBaseDocNodesSupplierRemoveCatalogItem(GetDBaseDocNodesSupplierManager(), DocumentId.Value, Id.Value));
        }
    }
}
