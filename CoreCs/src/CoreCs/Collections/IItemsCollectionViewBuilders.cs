using CoreCs.Builders;
using LibCommonCs.Values.ValueEditor.factories;

namespace CoreCs.Collections
{
	// Fluent builders of items collection views: options chained, then Build().
	public interface IItemsCollectionViewBuilderBase<T, TItem, TParam> : IValueEditorBuilderCore<TParam, T>, IBuilder<T, IItemsCollectionView<TItem>>
		where T : IItemsCollectionViewBuilderBase<T, TItem, TParam>
	{
	}

	public interface IItemsCollectionViewBuilder<TItem, TParam> : IItemsCollectionViewBuilderBase<IItemsCollectionViewBuilder<TItem, TParam>, TItem, TParam>
	{
	}

	// What every items collection view factory shares: the executor factories, dispatcher and log it is made with.
	public interface IItemsCollectionViewFactoryBase
	{
	}
}
