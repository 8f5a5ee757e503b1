/*
 * Defines how discounts are read and changed. A discount has a name and a type. The fixed kind
 * also holds a list of thresholds, and each threshold carries a threshold, a percent and an
 * absolute value as MeasureData<IDiscount>. Getters fill caller-supplied holders. The
 * configurator's setters take the discount Id and return a Result.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Configurator.Discount
{
  public interface IGkDiscount : IGkConfiguratorItem
  {
    Id<CDiscount> GetId();
    void GetDiscountName( LibCoreCli.IUpdatableValue<string> Value );
    void GetDiscountType( LibCoreCli.IUpdatableValue<TDiscountTypes?> Value );
    IList<Result> GetErrors();
    IGkFixedDiscountParams GetFixedDiscountParams();
  }

  /// <summary>
  /// A threshold entry can be named either by its position or by its Id&lt;CMisc&gt;.
  /// GetThresholdId turns a position into that Id, which lets a caller keep naming the entry even
  /// where a change moves it to another position.
  /// </summary>
  public interface IGkFixedDiscountParams
  {
    uint GetDiscountCount();
    /// <summary>
    /// Unlike the other getters, this one returns a Result as well as filling the flag holder.
    /// </summary>
    Result GetCanRemoveThreshold( LibCoreCli.IUpdatableValue<bool?> CanRemove );
    void GetThresholdId( uint Index, LibCoreCli.IUpdatableValue<Id<CMisc>> Value );
    void GetDiscountThreshold( Id<CMisc> Id, LibCoreCli.IUpdatableValue<MeasureData<IDiscount>> Value );
    void GetDiscountThreshold( uint Index, LibCoreCli.IUpdatableValue<MeasureData<IDiscount>> Value );
    void GetDiscountPercent( Id<CMisc> Id, LibCoreCli.IUpdatableValue<MeasureData<IDiscount>> Value );
    void GetDiscountPercent( uint Index, LibCoreCli.IUpdatableValue<MeasureData<IDiscount>> Value );
    void GetDiscountAbsolute( Id<CMisc> Id, LibCoreCli.IUpdatableValue<MeasureData<IDiscount>> Value );
    void GetDiscountAbsolute( uint Index, LibCoreCli.IUpdatableValue<MeasureData<IDiscount>> Value );
  }

  public interface IGkDiscountConfigurator :
    IGkConfigurator<CDiscount>
  {
    Result SetName( Id<CDiscount> Id, string Name );
    Result SetType( Id<CDiscount> Id, TDiscountTypes Type );
    /// <summary>
    /// Adding takes only the discount Id. Its values are written afterwards with the threshold,
    /// percent and absolute setters.
    /// </summary>
    Result AddFixedDiscountThreshold( Id<CDiscount> Id );
    Result RemoveFixedDiscountThreshold( Id<CDiscount> Id, Id<CMisc> IdMisc );
    Result RemoveFixedDiscountThreshold( Id<CDiscount> Id, uint Index );
    Result SetFixedDiscountThreshold( Id<CDiscount> Id,
                                      Id<CMisc> IdMisc,
                                      MeasureData<IDiscount> Discount );
    /// <summary>
    /// Only the index form of the threshold setter reports NewIndex. After the change the entry may
    /// sit at another position, so a caller that works by index should use NewIndex from then on,
    /// not the index it passed in.
    /// </summary>
    Result SetFixedDiscountThreshold( Id<CDiscount> Id,
                                      uint Index,
                                      MeasureData<IDiscount> Discount,
                                      out uint NewIndex );
    Result SetFixedDiscountPercent( Id<CDiscount> Id,
                                    Id<CMisc> IdMisc,
                                    MeasureData<IDiscount> Discount );
    Result SetFixedDiscountPercent( Id<CDiscount> Id,
                                    uint Index,
                                    MeasureData<IDiscount> Discount );
    Result SetFixedDiscountAbsolute( Id<CDiscount> Id,
                                     Id<CMisc> IdMisc,
                                     MeasureData<IDiscount> Discount );
    Result SetFixedDiscountAbsolute( Id<CDiscount> Id,
                                     uint Index,
                                     MeasureData<IDiscount> Discount );
  }
}
