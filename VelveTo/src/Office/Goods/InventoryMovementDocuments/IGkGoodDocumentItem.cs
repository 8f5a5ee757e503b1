/*
 * Base of a goods document line: it is identified by a CMisc id and carries a goods article, an
 * increase percent and a list of alarm Results.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using System.Collections.Generic;
using CoreCli;
using System;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkGoodDocumentItem : IGkIdentifiable<CMisc>
    {
        void GetGoodsArticle(IUpdatableValue<Num<COfficeGood>> Value);
        IList<Result> GetAlarm();
        void GetIncPercent(IUpdatableValue<Int32?> Value);
    }
}
