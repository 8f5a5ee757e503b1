/*
 * Cell contract for a fuel price in a cards group document: the price record, an editor, and flags
 * choosing base, own, discount or surcharge pricing, in absolute or percent form, each with a
 * matching Price or Discount value.
 */
using System;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument
{
  /// <summary>Interface of the fuel price cell</summary>
  public interface IFuelPriceCell : IDisposable
  {
    #region Properties

    IDocCardFuelPrice DocCardFuelPrice { get; }

    /// <summary>
    /// Typed as a quantity editor, unlike the department cell's discount editor.
    /// </summary>
    IQuantityEditor PriceDiscountEditor { get; }

    IValue<bool> IsBasePrice { get; }

    IValue<bool> IsOwnPrice { get; }

    IValue<bool> IsDiscount { get; }

    IValue<bool> IsDiscountPercent { get; }

    IValue<bool> IsSurcharge { get; }

    IValue<bool> IsSurchargePercent { get; }

    IValue<bool> IsRestricted { get; }

    Price OwnFuelPrice { get; }

    Price FuelDiscount { get; }

    Discount FuelDiscountPercent { get; }

    Price FuelSurcharge { get; }

    Discount FuelSurchargePercent { get; }

    #endregion
  }
}
