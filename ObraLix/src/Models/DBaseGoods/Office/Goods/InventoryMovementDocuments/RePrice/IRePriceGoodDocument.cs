/*
 * Declares a repricing document over IRePriceGoodDocumentItem lines. It exposes a total repricing
 * sum and an order date that may be null and carries validation state, with SetDate to change that
 * date.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using System;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice
{
    /// <summary>
    /// Знак для документа изменения цены.
    /// </summary>
    public interface IRePriceGoodDocument
        : IGoodDocument<IRePriceGoodDocumentItem>
    {
        ISum TotalRepriceSum { get; }
        IValidatableValue<Nullable<DateTime>> OrderDate { get; }

        Result SetDate(Nullable<DateTime> Value);
    }
}
