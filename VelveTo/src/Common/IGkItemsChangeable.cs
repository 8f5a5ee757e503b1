/*
 * Declares one event, which passes ItemsListChangedEventArgs to handlers when the items list
 * changes.
 */
namespace VelveTo.Common
{
	using System;
	using LibCoreCli;

	public interface IGkItemsChangeable
	{
		event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
	};

}
