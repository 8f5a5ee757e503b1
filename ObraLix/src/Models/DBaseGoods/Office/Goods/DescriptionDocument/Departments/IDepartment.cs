/*
 * Describes a department catalog entry. It extends the common item with tax text, three nullable
 * flags, a display colour, a tax system, a sell item type and a unified minimal price. Every
 * editable value has its own setter returning a Result.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments
  {
  using DescriptionDocument.Common;
  using CoreCs.BaseTypes;
  using CoreCs.Units.common.v2;
  using CoreCs.Units.common.v2.concrete;
  using System.Windows.Media;
  using CoreCli;
  using CoreCs.Values.common.Value;
  public interface IDepartment
    : IDescriptionDocumentItem<COfficeDepartment>
    {
    IValidatableValue<string> Tax { get; }
    IValidatableValue<System.Nullable<bool>> ServiceTag { get; }
    IValidatableValue<System.Nullable<bool>> ForcedMarked { get; }
    IValidatableValue<System.Nullable<bool>> WeightGoods { get; }
    /// <summary>
    /// Color uses System.Windows.Media.Color, so this model depends on WPF types.
    /// </summary>
    IValidatableValue<System.Nullable<Color>> Color { get; }
    IValidatableValue<Num<CFnsTaxSystem>> TaxSystem { get; }
    IValidatableValue<Num<CFnsItemType>> SellItemType { get; }
    IPrice UnifiedMinimalPrice { get; }
    Result SetServiceTag(System.Nullable<bool> Service);
    Result SetForcedMarked(System.Nullable<bool> Service);
    Result SetWeightGoods(System.Nullable<bool> Service);
    Result SetColor(System.Nullable<Color> Color);
    Result SetTaxSystem(Num<CFnsTaxSystem> TaxSystem);
    Result SetSellItemType(Num<CFnsItemType> ItemType);
    /// <summary>
    /// The minimal price is set from a MeasureData&lt;IPrice&gt; but is read back as a plain
    /// IPrice.
    /// </summary>
    Result SetUnifiedMinimalPrice(MeasureData<IPrice> UnifiedMinimalPrice);
    }
  }
