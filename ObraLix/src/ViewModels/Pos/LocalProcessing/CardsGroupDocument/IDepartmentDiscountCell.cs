/*
 * Cell contract for a department row in a cards group document: the price record, a discount
 * editor, flags for base, percent or restricted pricing, and the percent discount and surcharge
 * values.
 */
using System;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument
{
  /// <summary>Interface of the department discount cell</summary>
  public interface IDepartmentDiscountCell : IDisposable
  {
    #region Properties

    IDocCardGoodsPrice DocCardGoodsPrice { get; }

    IDiscountEditor PriceDiscountEditor { get; }

    IValue<bool> IsBasePrice { get; }

    IValue<bool> IsDiscountPercent { get; }

    IValue<bool> IsSurchargePercent { get; }

    IValue<bool> IsRestricted { get; }

    Discount DepartmentDiscountPercent { get; }

    Discount DepartmentSurchargePercent { get; }

    #endregion
  }
}
