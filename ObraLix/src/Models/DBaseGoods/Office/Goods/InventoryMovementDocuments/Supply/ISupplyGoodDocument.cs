/*
 * Declares a supply document over ISupplyGoodDocumentItem lines. It has an origin node and a
 * nullable order date, each with validation state and a Result-returning setter, supply and retail
 * totals, and three Tsd values.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using System;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply
{
    /// <summary>
    /// Знак для документа прихода.
    /// </summary>
    public interface ISupplyGoodDocument
        : IGoodDocument<ISupplyGoodDocumentItem>
    {
        IValidatableValue<Num<COfficeGoodsNode>> Origin { get; }

        IValidatableValue<Nullable<DateTime>> OrderDate { get; }
        ISum SupplySum { get; }
        ISum RetailSum { get; }

        /// <summary>
        /// Each Tsd value is nullable, so it can be unset as well as set. IsTsdSendCmdEnable holds
        /// a Result, not a bool.
        /// </summary>
        IValue<Nullable<Boolean>> IsTsdDocNumberExist { get; }
        IValue<Nullable<Boolean>> IsTsdAmountExist { get; }
        IValue<Nullable<Result>> IsTsdSendCmdEnable { get; }

        Result SetOrigin(Num<COfficeGoodsNode> Origin);
        Result SetDate(Nullable<DateTime> Value);
    }
}
