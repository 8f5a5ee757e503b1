/*
 * Factory for builders of typed item views. Each builder is made from the available items, a
 * selected value, a conversion from item to value type, a setter that returns a Result, and a tag,
 * and is returned as an IItemsCollectionViewBuilder.
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Services.impl;
using CoreCs.Values;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections
{
	public interface IItemsCollectionViewFactory : IItemsCollectionViewFactoryBase
	{
		/// <summary>
		/// This overload takes a validatable selected value; its other parameters match the next
		/// overload.
		/// </summary>
		IItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(IEnumerable<TCollectionItemsType> AvailableItems, IValidatableValue<TValueType> SelectedValue, Func<TCollectionItemsType, TValueType> ItemToValue, Func<TValueType, Result> SelectedValueSetter, string Tag);
		/// <summary>
		/// ItemToValue converts an available item to the value type, and SelectedValueSetter
		/// receives a value and returns a Result.
		/// </summary>
		IItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(IEnumerable<TCollectionItemsType> AvailableItems, IValue<TValueType> SelectedValue, Func<TCollectionItemsType, TValueType> ItemToValue, Func<TValueType, Result> SelectedValueSetter, string Tag);
	}
}
