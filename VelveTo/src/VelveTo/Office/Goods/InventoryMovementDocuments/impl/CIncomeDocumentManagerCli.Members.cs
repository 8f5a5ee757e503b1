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
    // Members of CIncomeDocumentManagerCli over its native object.
    partial class CIncomeDocumentManagerCli
    {
        public override unsafe CoreCli.Result AddGoodsByDepartment(Id<CDocument> DocumentId, Id<CDepartment> DepartmentId, List<Id<CMisc>> NewItemList)
        {
            Result Res = new Result(Module1.DBaseDocEditGoodsIncomeAddGoodsByDepartment(GetDBaseNativeManager(), DocumentId.Value, DepartmentId.Value));
            uint Count = Module1.DBaseDocEditGoodsIncomeGetAddedItemsCount(GetDBaseNativeManager());
            for (uint Index = 0; Index < Count; Index++)
                NewItemList.Add(new Id<CMisc>(Module1.DBaseDocEditGoodsIncomeGetAddedItemId(GetDBaseNativeManager(), Index)));
            return Res;
        }

        public override unsafe CoreCli.Result CreateNewDocumentItem(Id<CDocument> DocumentId, out Id<CMisc> NewItemId)
        {
            uint NewNewItemId = 0;
            Result Res = new Result(Module1.DBaseDocEditGoodsIncomeCreateNewDocumentItem(GetDBaseNativeManager(), DocumentId.Value, &NewNewItemId));
            NewItemId = new Id<CMisc>(NewNewItemId);
            return Res;
        }

        public override unsafe CoreCli.Result RemoveDocumentItem(Id<CDocument> DocumentId, Id<CMisc> Id)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeRemoveDocumentItem(GetDBaseNativeManager(), DocumentId.Value, Id.Value));
        }

        public override unsafe CoreCli.Result SetGoodDocumentComment(Id<CDocument> DocumentId, string Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetGoodDocumentComment(GetDBaseNativeManager(), DocumentId.Value, Value));
        }

        public override unsafe CoreCli.Result SetGoodDocumentNumber(Id<CDocument> DocumentId, string Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetGoodDocumentNumber(GetDBaseNativeManager(), DocumentId.Value, Value));
        }

        public virtual unsafe Result SetDate(Id<CDocument> DocumentId, DateTime Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetDate(GetDBaseNativeManager(), DocumentId.Value, Value.ToOADate()));
        }

        public virtual unsafe Result SetNode(Id<CDocument> DocumentId, Num<COfficeGoodsNode> Value)
        {
            return new Result(Module1.DBaseDocEditGoodsIncomeSetNode(GetDBaseNativeManager(), DocumentId.Value, Value.Value));
        }
    }
}
