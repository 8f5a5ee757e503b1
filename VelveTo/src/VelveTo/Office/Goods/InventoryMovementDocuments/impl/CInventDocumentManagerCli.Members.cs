using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.DBaseAgentGoods;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common.impl;
using VelveTo.Common;
using VelveTo.Office.Goods.InventoryMovementDocuments.impl;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CInventDocumentManagerCli over its native object.
    partial class CInventDocumentManagerCli
    {
        public override unsafe CoreCli.Result AddGoodsByDepartment(Id<CDocument> DocumentId, Id<CDepartment> DepartmentId, List<Id<CMisc>> NewItemList)
        {
            Result Res = new Result(Module1.DBaseDocEditGoodsInventAddGoodsByDepartment(GetDBaseNativeManager(), DocumentId.Value, DepartmentId.Value));
            uint Count = Module1.DBaseDocEditGoodsInventGetAddedItemsCount(GetDBaseNativeManager());
            for (uint Index = 0; Index < Count; Index++)
                NewItemList.Add(new Id<CMisc>(Module1.DBaseDocEditGoodsInventGetAddedItemId(GetDBaseNativeManager(), Index)));
            return Res;
        }

        public override unsafe CoreCli.Result CreateNewDocumentItem(Id<CDocument> DocumentId, out Id<CMisc> NewItemId)
        {
            uint NewNewItemId = 0;
            Result Res = new Result(Module1.DBaseDocEditGoodsInventCreateNewDocumentItem(GetDBaseNativeManager(), DocumentId.Value, &NewNewItemId));
            NewItemId = new Id<CMisc>(NewNewItemId);
            return Res;
        }

        public override unsafe CoreCli.Result RemoveDocumentItem(Id<CDocument> DocumentId, Id<CMisc> Id)
        {
            return new Result(Module1.DBaseDocEditGoodsInventRemoveDocumentItem(GetDBaseNativeManager(), DocumentId.Value, Id.Value));
        }

        public override unsafe CoreCli.Result SetGoodDocumentComment(Id<CDocument> DocumentId, string Value)
        {
            return new Result(Module1.DBaseDocEditGoodsInventSetGoodDocumentComment(GetDBaseNativeManager(), DocumentId.Value, Value));
        }

        public override unsafe CoreCli.Result SetGoodDocumentNumber(Id<CDocument> DocumentId, string Value)
        {
            return new Result(Module1.DBaseDocEditGoodsInventSetGoodDocumentNumber(GetDBaseNativeManager(), DocumentId.Value, Value));
        }
    }
}
