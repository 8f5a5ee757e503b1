/*
 * Declares a return document over IReturnGoodDocumentItem lines. It has a destination node and a
 * nullable order date, each wrapped with validation state and each with its own setter returning a
 * Result, plus the total supply sum.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using System;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return
{
    /// <summary>
    /// Знак для документа возврата.
    /// </summary>
    public interface IReturnGoodDocument
        : IGoodDocument<IReturnGoodDocumentItem>
    {
        IValidatableValue<Num<COfficeGoodsNode>> Destination { get; }
        IValidatableValue<Nullable<DateTime>> OrderDate { get; }
        ISum TotalSupplySum { get; }

        Result SetDestination(Num<COfficeGoodsNode> Destination);
        Result SetDate(Nullable<DateTime> Value);
    }
}
