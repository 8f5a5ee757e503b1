/*
 * Searches a WPF logical tree by element type and a filter, either down through descendants or up
 * through ancestors. Overloads that take a name wrap it in NamePredicate. Overloads without a type
 * parameter fix T to FrameworkElement. All overloads end in the generic Predicate<T> methods. The
 * downward search and the visit are depth-first and pre-order over LogicalTreeHelper.GetChildren,
 * and FindLogicalChildrens builds its list through ForEachLogicalChild. The upward search steps
 * through GetParent until an ancestor matches or the chain ends.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace LibCsBaseControls.Helpers.LogicalTreeHelper.impl
{
    public class WpfLogicalTreeHelper : ILogicalTreeHelper
	{
		/// <summary>
		/// A null or empty name matches every candidate of type T. Otherwise the candidate must be
		/// a FrameworkElement whose Name equals the name exactly and case-sensitively, so a T that
		/// is not a FrameworkElement can never match a given name.
		/// </summary>
		private class NamePredicate
		{
			public NamePredicate( string ChildName )
			{
				m_ChildName = ChildName;
			}

			public bool NamePredicateFunc< T >( T O ) where T : class
			{
				FrameworkElement FE = O as FrameworkElement;

				// The && is evaluated before the ||, so the check reads as "no name given, or (is
				// a FrameworkElement and the name matches)".
				return string.IsNullOrEmpty( m_ChildName )
					|| FE != null && FE.Name == m_ChildName;
			}

			private readonly string m_ChildName;
		}

		public FrameworkElement FindLogicalChild( DependencyObject Element,
			string ChildName = null )
		{
			return FindLogicalChild< FrameworkElement >( Element, ChildName );
		}

		public FrameworkElement FindLogicalChild( DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return FindLogicalChild< FrameworkElement >( Element, Filter );
		}

		public T FindLogicalChild< T >( DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return FindLogicalChild< T >( Element, new NamePredicate( ChildName ).NamePredicateFunc< T > );
		}

		/// <summary>
		/// Returns the first match in pre-order: each child is tested before its own subtree is
		/// searched, and the subtree is searched before the next sibling. With a null Element, or a
		/// tree with no match, the result is null.
		/// </summary>
		public T FindLogicalChild< T >( DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			if ( Element == null )
			{
				return default( T );
			}

			T Result = default( T );
			// GetChildren can also yield objects that are not DependencyObjects, such as plain
			// content strings. These are still tested against T, but no search descends into them.
			foreach ( object O in System.Windows.LogicalTreeHelper.GetChildren( Element ) )
			{
				T Child = O as T;
				if ( Child != null && Filter( Child ) )
				{
					Result = Child;
					break;
				}

				// A child of type T that fails the filter is still searched below, so a match can
				// sit inside a non-matching element of the same type.
				if ( O is DependencyObject )
				{
					// A subtree with no match returns null, which sets Result back to null. The
					// loop then moves on to the next sibling, and the method ends with null if no
					// later sibling matches.
					Result = FindLogicalChild< T >( O as DependencyObject, Filter );
					if ( Result != null )
						break;
				}
			}
			return Result;
		}

		public void ForEachLogicalChild( DependencyObject Element, Action< FrameworkElement > Action,
			string ChildName = null )
		{
			ForEachLogicalChild< FrameworkElement >( Element, Action, ChildName );
		}

		public void ForEachLogicalChild( DependencyObject Element, Predicate< FrameworkElement > Filter,
			Action< FrameworkElement > Action )
		{
			ForEachLogicalChild< FrameworkElement >( Element, Filter, Action );
		}

		public void ForEachLogicalChild< T >( DependencyObject Element, Action< T > Action,
			string ChildName = null ) where T : class
		{
			ForEachLogicalChild< T >( Element, new NamePredicate( ChildName ).NamePredicateFunc< T >, Action );
		}

		/// <summary>
		/// Calls Action on every matching descendant in pre-order, matches nested inside other
		/// matches included. Action runs on an element before its own children are visited.
		/// </summary>
		public void ForEachLogicalChild< T >( DependencyObject Element, Predicate< T > Filter, Action< T > Action )
			where T : class
		{
			if ( Element == null )
			{
				return;
			}

			foreach ( object O in System.Windows.LogicalTreeHelper.GetChildren( Element ) )
			{
				T Child = O as T;
				if ( Child != null && Filter( Child ) )
				{
					Action( Child );
				}

				if ( O is DependencyObject )
				{
					ForEachLogicalChild< T >( O as DependencyObject, Filter, Action );
				}
			}
		}

		public IEnumerable< FrameworkElement > FindLogicalChildrens( DependencyObject Element,
			string ChildName = null )
		{
			return FindLogicalChildrens< FrameworkElement >
				( Element, new NamePredicate( ChildName ).NamePredicateFunc< FrameworkElement > );
		}

		public IEnumerable< FrameworkElement > FindLogicalChildrens( DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return FindLogicalChildrens< FrameworkElement >( Element, Filter );
		}

		public IEnumerable< T > FindLogicalChildrens< T >( DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return FindLogicalChildrens< T >( Element, new NamePredicate( ChildName ).NamePredicateFunc< T > );
		}

		/// <summary>
		/// The list is filled eagerly, so it holds the tree as it was during the call, in
		/// pre-order. It is empty when Element is null or nothing matches.
		/// </summary>
		public IEnumerable< T > FindLogicalChildrens< T >( DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			List< T > Result = new List< T >();

			ForEachLogicalChild< T >( Element, Filter, Result.Add );
			return Result;
		}

		public FrameworkElement FindLogicalParent( DependencyObject Element,
			string ParentName = null )
		{
			return FindLogicalParent< FrameworkElement >( Element, ParentName );
		}

		public FrameworkElement FindLogicalParent( DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return FindLogicalParent< FrameworkElement >( Element, Filter );
		}

		public T FindLogicalParent< T >( DependencyObject Element,
			string ParentName = null ) where T : class
		{
			return FindLogicalParent< T >( Element, new NamePredicate( ParentName ).NamePredicateFunc< T > );
		}

		/// <summary>
		/// Testing starts at the parent, never at Element itself. For example, a Button in a
		/// StackPanel in a Window, searched for Window: the StackPanel is not a Window, so the
		/// search recurses from the StackPanel and returns its parent, the Window.
		/// </summary>
		public T FindLogicalParent< T >( DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			if ( Element == null )
			{
				return default( T );
			}

			T Result = default( T );
			DependencyObject PossibleParent = System.Windows.LogicalTreeHelper.GetParent( Element );

			Result = PossibleParent as T;
			if ( Result != null && Filter( Result ) )
			{
				return Result;
			}
			else
			{
				// When the chain ends, GetParent gives null and the recursive call returns null
				// through the Element null check.
				return FindLogicalParent< T >( PossibleParent, Filter );
			}
		}
	}
}
