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

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    // Members of CDecomeDocumentManagerCli over its native object.
    partial class CDecomeDocumentManagerCli
    {
        public override unsafe CoreCli.Result AddGoodsByDepartment(Id<CDocument> DocumentId, Id<CDepartment> DepartmentId, List<Id<CMisc>> NewItemList)
        {
            Result Res = new Result(Module1.DBaseDocEditGoodsDecomeAddGoodsByDepartment(GetDBaseNativeManager(), DocumentId.Value, DepartmentId.Value));
            uint Count = Module1.DBaseDocEditGoodsDecomeGetAddedItemsCount(GetDBaseNativeManager());
            for (uint Index = 0; Index < Count; Index++)
                NewItemList.Add(new Id<CMisc>(Module1.DBaseDocEditGoodsDecomeGetAddedItemId(GetDBaseNativeManager(), Index)));
            return Res;
        }

        public override unsafe CoreCli.Result CreateNewDocumentItem(Id<CDocument> DocumentId, out Id<CMisc> NewItemId)
        {
            uint NewNewItemId = 0;
            Result Res = new Result(Module1.DBaseDocEditGoodsDecomeCreateNewDocumentItem(GetDBaseNativeManager(), DocumentId.Value, &NewNewItemId));
            NewItemId = new Id<CMisc>(NewNewItemId);
            return Res;
        }

        public override unsafe CoreCli.Result RemoveDocumentItem(Id<CDocument> DocumentId, Id<CMisc> Id)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeRemoveDocumentItem(GetDBaseNativeManager(), DocumentId.Value, Id.Value));
        }

        public override unsafe CoreCli.Result SetGoodDocumentComment(Id<CDocument> DocumentId, string Value)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeSetGoodDocumentComment(GetDBaseNativeManager(), DocumentId.Value, Value));
        }

        public override unsafe CoreCli.Result SetGoodDocumentNumber(Id<CDocument> DocumentId, string Value)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeSetGoodDocumentNumber(GetDBaseNativeManager(), DocumentId.Value, Value));
        }

        public virtual unsafe Result SetDate(Id<CDocument> DocumentId, DateTime Date)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeSetDate(GetDBaseNativeManager(), DocumentId.Value, Date.ToOADate()));
        }

        public virtual unsafe Result SetNode(Id<CDocument> DocumentId, Num<COfficeGoodsNode> GoodsNode)
        {
            return new Result(Module1.DBaseDocEditGoodsDecomeSetNode(GetDBaseNativeManager(), DocumentId.Value, GoodsNode.Value));
        }
    }
}
