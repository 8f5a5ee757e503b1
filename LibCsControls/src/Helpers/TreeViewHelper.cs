/*
 * Selects, brings into view and focuses the first item in a tree that satisfies a predicate,
 * searching depth first.
 */
#region Using Directives
using LibCsBaseControls.Helpers.FocusHelper;

using System;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace LibCsControls.Helpers
{
	public static class TreeViewHelper
	{
		public static bool SelectFirstAvailAbleItem<T>( ItemsControl ParentContainer, Predicate<T> IsMatch, bool OnlyExpaneded = true )
		{
			if( ParentContainer is null || ParentContainer.Items is null )
				return false;

			foreach( T Item in ParentContainer.Items )
			{
				var TreeViewItem = ParentContainer.ItemContainerGenerator.ContainerFromItem( Item ) as TreeViewItem;

				if( TreeViewItem is null )
					continue;

				// Children of expanded items, or of all items when OnlyExpaneded is false, are
				// searched before the item itself, so a match inside an item wins over the item;
				// every item must be castable to T.
				if(( !OnlyExpaneded || TreeViewItem.IsExpanded ) && SelectFirstAvailAbleItem<T>( TreeViewItem, IsMatch, OnlyExpaneded ))
					return true;
				
				if( !IsMatch(Item) )
					continue;

				TreeViewItem.IsSelected = true;
				TreeViewItem.BringIntoView();
				FocusHelper.FocusOnce( "TreeViewHelper.SelectFirstAvailAbleItem", TreeViewItem );
				return true;
			}

			return false;
		}
	}
}
