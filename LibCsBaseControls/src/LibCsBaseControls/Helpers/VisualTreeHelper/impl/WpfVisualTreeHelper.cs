/*
 * Searches a WPF visual tree by element type and filter, down through descendants or up through
 * ancestors, in the same overload scheme as the logical helper. Name overloads wrap the name in
 * NamePredicate, and untyped overloads fix T to FrameworkElement. The child search walks indexed
 * children depth-first and pre-order. The parent search and the ancestor walk use GetParent, and
 * where that returns null they can pass out of popup content through its Popup. A parallel set of
 * methods walks IGkUiElement hierarchies through ParentElement and ChildrenElements instead of WPF
 * trees.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using LibCsBaseControls.Common;

namespace LibCsBaseControls.Helpers.VisualTreeHelper.impl
{
    public class WpfVisualTreeHelper : IVisualTreeHelper
	{
		/// <summary>
		/// Null or empty name matches everything of type T. Otherwise the candidate must be a
		/// FrameworkElement whose Name is exactly equal.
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

				return string.IsNullOrEmpty( m_ChildName )
					|| FE != null && FE.Name == m_ChildName;
			}

			private readonly string m_ChildName;
		}
		public FrameworkElement FindVisualChild( DependencyObject Element,
			string ChildName = null )
		{
			return FindVisualChild< FrameworkElement >( Element, ChildName );
		}

		public FrameworkElement FindVisualChild( DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return FindVisualChild< FrameworkElement >( Element, Filter );
		}

		public T FindVisualChild< T >( DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return FindVisualChild< T >( Element, new NamePredicate( ChildName ).NamePredicateFunc< T > );
		}

		/// <summary>
		/// Returns the first match in pre-order, or null. The WPF GetChildrenCount call throws for
		/// objects that are neither Visual nor Visual3D, so Element and every node it reaches must
		/// be visual objects.
		/// </summary>
		public T FindVisualChild< T >( DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			if ( Element == null )
			{
				return default( T );
			}

			T Result = default( T );

			// The child count is read once before the loop. Children added or removed during the
			// search are therefore not reflected in it.
			for ( int childCounter = System.Windows.Media.VisualTreeHelper.GetChildrenCount( Element ), i = 0; i < childCounter; i++ )
			{
                var childElement = System.Windows.Media.VisualTreeHelper.GetChild( Element, i );

                var children = childElement as T;


				if ( children != null && Filter( children ) )
				{
					Result = children;
					break;
				}

				// T is inferred from Filter, so this calls the generic predicate overload. If a
				// subtree has no match, Result becomes null again and the loop moves on to the
				// next sibling.
				Result = FindVisualChild( childElement, Filter );
				if ( Result != null )
				{
					break;
				}
			}
			return Result;
		}

		public void ForEachVisualChild( DependencyObject Element, Action< FrameworkElement > Action,
			string ChildName = null )
		{
			ForEachVisualChild< FrameworkElement >( Element, Action, ChildName );
		}

		public void ForEachVisualChild( DependencyObject Element, Predicate< FrameworkElement > Filter,
			Action< FrameworkElement > Action )
		{
			ForEachVisualChild< FrameworkElement >( Element, Filter, Action );
		}

		public void ForEachVisualChild< T >( DependencyObject Element, Action< T > Action,
			string ChildName = null ) where T : class
		{
			ForEachVisualChild< T >( Element, new NamePredicate( ChildName ).NamePredicateFunc< T >, Action );
		}

		/// <summary>
		/// Calls Action on each matching descendant in pre-order. It always descends into every
		/// child, whether or not that child matched.
		/// </summary>
		public void ForEachVisualChild< T >( DependencyObject Element, Predicate< T > Filter, Action< T > Action )
			where T : class
		{
			if ( Element == null )
			{
				return;
			}

			for ( int childCounter = System.Windows.Media.VisualTreeHelper.GetChildrenCount( Element ), i = 0; i < childCounter; i++ )
			{
				var childElement = System.Windows.Media.VisualTreeHelper.GetChild( Element, i );
                
                var children = childElement as T;
				if ( children != null && Filter( children ) )
				{
					Action( children );
				}
				ForEachVisualChild( childElement, Filter, Action );
			}
		}

		public IEnumerable< FrameworkElement > FindVisualChildrens( DependencyObject Element,
			string ChildName = null )
		{
			return FindVisualChildrens< FrameworkElement >
				( Element, new NamePredicate( ChildName ).NamePredicateFunc< FrameworkElement > );
		}

		public IEnumerable< FrameworkElement > FindVisualChildrens( DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return FindVisualChildrens< FrameworkElement >( Element, Filter );
		}

		public IEnumerable< T > FindVisualChildrens< T >( DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return FindVisualChildrens< T >( Element, new NamePredicate( ChildName ).NamePredicateFunc< T > );
		}

		/// <summary>
		/// The list is filled through ForEachVisualChild, so the order is pre-order and the list is
		/// empty when Element is null.
		/// </summary>
		public IEnumerable< T > FindVisualChildrens< T >( DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			var result = new List< T >();

		    ForEachVisualChild(Element, Filter, result.Add);
		    return result;
		}

		public FrameworkElement FindVisualParent( DependencyObject Element,
			string ParentName = null )
		{
			return FindVisualParent< FrameworkElement >( Element, ParentName );
		}

		public FrameworkElement FindVisualParent( DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return FindVisualParent< FrameworkElement >( Element, Filter );
		}

		public T FindVisualParent< T >( DependencyObject Element,
			string ParentName = null ) where T : class
		{
			return FindVisualParent< T >( Element, new NamePredicate( ParentName ).NamePredicateFunc< T > );
		}

		/// <summary>
		/// Testing starts at the parent, not at Element. The method recurses until a parent
		/// matches. It returns null when GetParent yields null and the Popup fallback finds
		/// nothing.
		/// </summary>
		public T FindVisualParent< T >( DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			if ( Element == null )
			{
				return default( T );
			}

			T Result = default( T );

			DependencyObject PossibleParent = System.Windows.Media.VisualTreeHelper.GetParent( Element );

			// if parent is null, and this element is FrameworkElement
			// take popup as parent
			if ( PossibleParent == null )
			{
				// The fallback applies only to a FrameworkElement whose logical Parent is a Popup.
				// Its logical parent then stands in for the missing visual parent, so the climb
				// continues from the Popup in the tree that hosts it.
				FrameworkElement FE = Element as FrameworkElement;

				if ( FE != null )
				{
					var PossibleParentElement = ( ( Element as FrameworkElement ).Parent );
					if ( PossibleParentElement is Popup )
						PossibleParent = PossibleParentElement;
				}
			}

			Result = PossibleParent as T;
			if ( Result != null && Filter( Result ) )
			{
				return Result;
			}
			else
			{
				return FindVisualParent< T >( PossibleParent, Filter );
			}
		}

		public void ForEachVisualParent( DependencyObject Element, Action< FrameworkElement > Action,
			Predicate< FrameworkElement > BreakCondition, string ChildName = null )
		{
			ForEachVisualParent< FrameworkElement >( Element, Action, BreakCondition, ChildName );
		}

		public void ForEachVisualParent( DependencyObject Element, Predicate< FrameworkElement > Filter,
			Predicate< FrameworkElement > BreakCondition, Action< FrameworkElement > Action )
		{
			ForEachVisualParent< FrameworkElement >( Element, Filter, BreakCondition, Action );
		}

		public void ForEachVisualParent< T >( DependencyObject Element, Action< T > Action,
			Predicate< T > BreakCondition, string ChildName = null ) where T : class
		{
			ForEachVisualParent< T >( Element,
				new NamePredicate( ChildName ).NamePredicateFunc< T >, BreakCondition, Action );
		}

		/// <summary>
		/// Visits ancestors from nearest to farthest. For example, with a filter that accepts
		/// everything and a BreakCondition of "is a Window", a Button in a Grid in a Border in a
		/// Window calls Action on the Grid, then the Border, then the Window, and stops there.
		/// </summary>
		public void ForEachVisualParent< T >( DependencyObject Element, Predicate< T > Filter,
			Predicate< T > BreakCondition, Action< T > Action ) where T : class
		{
			if ( Element == null )
			{
				return;
			}

			T Result = default( T );

			DependencyObject PossibleParent = System.Windows.Media.VisualTreeHelper.GetParent( Element );

			// if parent is null, and this element is FrameworkElement
			// take popup as parent
			if ( PossibleParent == null )
			{
				FrameworkElement FE = Element as FrameworkElement;

				if ( FE != null )
				{
					var PossibleParentElement = ( ( Element as FrameworkElement ).Parent );
					if ( PossibleParentElement is Popup )
						PossibleParent = PossibleParentElement;
				}
			}

			Result = PossibleParent as T;
			// BreakCondition is checked only after Action has run on a matching ancestor. When no
			// ancestor matches, the walk continues to the root.
			if ( Result != null && Filter( Result ) )
			{
				Action( Result );

				if ( BreakCondition( Result ) )
				{
					return;
				}
			}

			ForEachVisualParent< T >( PossibleParent, Filter, BreakCondition, Action );
		}

		/// <summary>
		/// Returns the nearest ParentElement of type T, with no filter, and null when the chain
		/// ends. Element itself is never returned.
		/// </summary>
		public T GkGetParent<T>( IGkUiElement Element ) where T : class
		{
			if ( Element == null )
			{
				return default( T );
			}

			T Result = Element.ParentElement as T;
			if ( Result != null )
			{
				return Result;
			}

			return GkGetParent< T >( Element.ParentElement );
		}
        
		/// <summary>
		/// Collects every descendant of type T below Parent, in pre-order. Parent itself is never
		/// included.
		/// </summary>
		public IEnumerable< T > GkFindChildrens< T >( IGkUiElement Parent ) where T : class
		{
			var result = new List< T >();

			ForEachGkChild< T >( Parent, Element => true, result.Add );
			return result;
		}
        
		public void ForEachGkChild< T >( IGkUiElement Element, Predicate< T > Filter,
			Action< T > Action ) where T : class
		{
			if ( Element == null )
			{
				return;
			}

			// The foreach casts each entry of ChildrenElements to IGkUiElement. Every child is
			// searched, whether or not it matched.
			foreach ( IGkUiElement child in Element.ChildrenElements )
			{
				T typeChild = child as T;
				if ( typeChild != null && Filter( typeChild ) )
				{
					Action( typeChild );
				}

				ForEachGkChild< T >( child, Filter, Action );
			}
		}

	}
}
