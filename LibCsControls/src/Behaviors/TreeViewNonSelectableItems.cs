/*
 * Keeps a TreeView from staying on items that fail a predicate: when such an item of type T
 * becomes selected, selection moves through TreeViewHelper to the first matching item found under
 * that item's container. FindContainerForItem is a separate depth-first, reference-equality lookup
 * of the realized TreeViewItem for a given item.
 */
#region Using Directives
using System;

using Catel.Data;
using Catel.Windows.Interactivity;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using LibCsControls.Helpers;
#endregion

namespace LibCsControls.Behaviors
{
	public class TreeViewNonSelectableItems<T> : BehaviorBase<TreeView>
	{
		private readonly Predicate<T> m_IsMatch;
		
		public TreeViewNonSelectableItems( Predicate<T> IsMatch )
		{
			Catel.Argument.IsNotNull( "IsMatch", IsMatch );

			m_IsMatch = IsMatch;
		}
		
		protected override void OnAssociatedObjectLoaded()
		{
			AssociatedObject.SelectedItemChanged += OnSelectedItemChanged;

			base.OnAssociatedObjectLoaded();
		}

		protected override void OnAssociatedObjectUnloaded()
		{
			AssociatedObject.SelectedItemChanged -= OnSelectedItemChanged;

			base.OnAssociatedObjectUnloaded();
		}

		private void OnSelectedItemChanged(object Sender, RoutedPropertyChangedEventArgs<object> Args)
		{
			if( !( Args.NewValue is T Value ) )
				return;

			if( m_IsMatch( Value ) )
				return;

			// The TreeView's own generator yields containers only for its top-level items; for a
			// nested item the result is null, and the helper then returns false without changing
			// the selection.
			var Wat = AssociatedObject.ItemContainerGenerator.ContainerFromItem( Args.NewValue );
			TreeViewHelper.SelectFirstAvailAbleItem( Wat as ItemsControl, m_IsMatch );
		}

		public static TreeViewItem FindContainerForItem( ItemsControl ParentContainer, object Item )
		{
			if( ParentContainer is null || ParentContainer.Items is null )
				return null;

			foreach( var Item1 in ParentContainer.Items )
			{
				var TreeViewItem = ParentContainer.ItemContainerGenerator.ContainerFromItem( Item1 ) as TreeViewItem;

				if( Item1 == Item )
					return TreeViewItem;

				if (!( FindContainerForItem( TreeViewItem, Item ) is TreeViewItem FoundItem ))
					continue;

				return FoundItem;
			}

			return null;
		}
	}
}
