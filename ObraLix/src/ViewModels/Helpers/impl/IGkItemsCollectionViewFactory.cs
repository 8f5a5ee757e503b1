#region using

using System.Collections.Generic;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers.impl;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Values.common;

#endregion

namespace ObraLix.ViewModels.Helpers.impl
{
  /// <summary>Fabric of collections views for Gas Kit</summary>
  public interface IGkItemsCollectionViewFactory : IItemsCollectionViewFactoryBase
  {
    /// <summary>Fabric of collections views</summary>
    IItemsCollectionViewFactory ItemsCollectionViewFactory { get; }

    /// <summary>Creating of CollectionView conforming view factory</summary>
    /// <typeparam name="TCollectionItemsType">Item type of view</typeparam>
    /// <typeparam name="TValueType">Item type of SelectedValue</typeparam>
    /// <param name="AvailableItems">Available items</param>
    /// <param name="SelectedValue">SelectedValue view</param>
    /// <param name="ItemToValue">Function for item by value searching (may be null)</param>
    /// <param name="SelectedValueSetter">SelectedValue setter</param>
    /// <param name="Tag">Any info object</param>
    /// <returns>A builder of items collection</returns>
    IGkItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(
      IEnumerable<TCollectionItemsType> AvailableItems, 
      IValidatableValue<TValueType> SelectedValue,
      System.Func<TCollectionItemsType, TValueType> ItemToValue, 
      System.Func<TValueType, Result> SelectedValueSetter, string Tag);

    /// <summary>Creating of CollectionView conforming view factory</summary>
    /// <typeparam name="TCollectionItemsType">Item type of view</typeparam>
    /// <typeparam name="TValueType">Item type of SelectedValue</typeparam>
    /// <param name="AvailableItems">Available items</param>
    /// <param name="SelectedValue">Selected value</param>
    /// <param name="ItemToValue">Function for item by value searching (may be null)</param>
    /// <param name="SelectedValueSetter">Selected value setter</param>
    /// <param name="Tag">Any info object</param>
    /// <returns>A builder of items collection</returns>
    IGkItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(
      IEnumerable<TCollectionItemsType> AvailableItems,
      IValue<TValueType> SelectedValue,
      System.Func<TCollectionItemsType, TValueType> ItemToValue,
      System.Func<TValueType, Result> SelectedValueSetter, 
      string Tag);
  }
}
