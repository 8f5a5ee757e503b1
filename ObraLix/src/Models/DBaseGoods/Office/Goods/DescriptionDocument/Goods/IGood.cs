/*
 * Describes a goods catalog entry. It extends the common item with links to other catalogs, flags,
 * tax settings, a minimal price, several text codes, a rest amount and a barcode collection.
 * Editable members are changed through dedicated setters, each returning a Result.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods
  {
  using DescriptionDocument.Common;
  using CoreCs.BaseTypes;
  using CoreCs.Units.common.v2;
  using CoreCs.Units.common.v2.concrete;
  using CoreCli;
  using System.Collections.ObjectModel;
  using System.Collections.Generic;
  using CoreCs.Values.common.Value;
  public interface IGood
    : IDescriptionDocumentItem<COfficeGood>
    {
    /// <summary>
    /// Department, country and measure unit are held as ids of entries in other catalogs, not as
    /// objects.
    /// </summary>
    IValidatableValue<Id<COfficeDepartment>> Department { get; }
    IValidatableValue<Id<COfficeCountry>> Country { get; }
    IValidatableValue<Id<COfficeMeasureUnit>> MeasureUnit { get; }
    IValidatableValue<System.Nullable<bool>> LockStatus { get; }
    IValidatableValue<System.Nullable<bool>> ForcedMarked { get; }
    IValidatableValue<System.Nullable<bool>> WeightGoods { get; }
    IValidatableValue<Num<CFnsTaxSystem>> TaxSystem { get; }
    IValidatableValue<Num<CFnsItemType>> SellItemType { get; }
    IPrice UnifiedMinimalPrice { get; }
    IValidatableValue<string> IkpuCode { get; }
    IValidatableValue<string> PackCode { get; }
    IValidatableValue<string> OwnerCode { get; }
    IValidatableValue<string> KazakhGtin { get; }
    IValidatableValue<string> KazakhNtin { get; }
    /// <summary>
    /// RestAmount is read-only here; this interface offers no setter for it.
    /// </summary>
    IQuantity RestAmount { get; }
    /// <summary>
    /// BarCodes holds the whole list as separate validatable values, while BarCode is a single
    /// value kept alongside it.
    /// </summary>
    ObservableCollection<IValidatableValue<string>> BarCodes { get; }
    IValidatableValue<string> BarCode { get; }
    /// <summary>
    /// IsRemoved has no setter here; removal and restoring go through the owning goods document.
    /// </summary>
    IValidatableValue<System.Nullable<bool>> IsRemoved { get; }
    Result SetDepartment(Id<COfficeDepartment> Department);
    Result SetCountry(Id<COfficeCountry> Country);
    Result SetMeasureUnit(Id<COfficeMeasureUnit> MeasureUnit);
    Result SetLockStatus(System.Nullable<bool> LockStatus);
    Result SetForcedMarked(System.Nullable<bool> ForcedMarked);
    Result SetWeightGoods(System.Nullable<bool> WeightGoods);
    Result SetTaxSystem(Num<CFnsTaxSystem> TaxSystem);
    Result SetSellItemType(Num<CFnsItemType> ItemType);
    Result SetUnifiedMinimalPrice(MeasureData<IPrice> UnifiedMinimalPrice);
    Result SetIkpuCode(string IkpuCode);
    Result SetPackCode(string PackCode);
    Result SetOwnerCode(string OwnerCode);
    Result SetKazakhGtin(string KazakhGtin);
    Result SetKazakhNtin(string KazakhNtin);
    /// <summary>
    /// Barcodes can be added or removed one at a time by string value, or the whole list can be
    /// replaced with SetBarCodesList.
    /// </summary>
    Result AddBarCode(string BarCode);
    Result RemoveBarCode(string BarCode);
    Result SetBarCodesList(IList<string> BarCodes);
    }
  }
