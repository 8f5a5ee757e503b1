/*
 * Gives WPF code extension methods for visual and logical tree searches. Each method forwards
 * unchanged to one of two shared helper objects. The static constructor picks these helpers once,
 * on first use of the class: at run time they come from the IoC container, and inside a designer
 * the WPF implementations are built directly. Nothing else assigns them, so every extension call
 * uses whatever the container returned at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Catel.IoC;
using LibCsBaseControls.Helpers.LogicalTreeHelper;
using LibCsBaseControls.Helpers.LogicalTreeHelper.impl;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper.impl;

namespace LibCsBaseControls.Helpers
{
    /// <summary>
    /// The methods that take no type parameter return FrameworkElement. A bare null literal for the
    /// second argument is ambiguous between the string and Predicate overloads and does not
    /// compile, so pass a typed null, omit the argument, or pass a lambda.
    /// </summary>
    public static class UiHelper
	{
		/// <summary>
		/// Every method below calls through this property with no null check, so it must hold an
		/// implementation before any extension is used.
		/// </summary>
		public static IVisualTreeHelper VisualTreeHelper { get; private set; }
		public static ILogicalTreeHelper LogicalTreeHelper { get; private set; }

		static UiHelper()
		{
			// A new DependencyObject carries no tree context, so it reports the design-mode
			// property's default value. That default shows whether the process as a whole is
			// running in a designer.
			if ( !DesignerProperties.GetIsInDesignMode( new DependencyObject() ) )
			{
				// The resolution runs only once, when the type is first initialised. Registrations
				// added to the container after that point are never seen by UiHelper.
				VisualTreeHelper = CoreCs.Containers.IoC.Instance.ResolveType< IVisualTreeHelper >();
				LogicalTreeHelper = CoreCs.Containers.IoC.Instance.ResolveType< ILogicalTreeHelper >();
			}
			else
			{
				// The designer branch bypasses the container entirely, so the helpers work even
				// when no registrations exist at design time.
				VisualTreeHelper = new WpfVisualTreeHelper();
				LogicalTreeHelper = new WpfLogicalTreeHelper();
			}
		}

		#region Extension methods for convenience
		/// <summary>
		/// Visual child searches return the first match in depth-first pre-order, or null. Search
		/// by name here. With WpfVisualTreeHelper, a null or empty name matches any
		/// FrameworkElement.
		/// </summary>
		public static FrameworkElement FindVisualChild( this DependencyObject Element,
			string ChildName = null )
		{
			return VisualTreeHelper.FindVisualChild( Element, ChildName );
		}

		/// <summary>
		/// Filter-based form. The predicate receives only elements that are already of the
		/// requested type.
		/// </summary>
		public static FrameworkElement FindVisualChild( this DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return VisualTreeHelper.FindVisualChild( Element, Filter );
		}

		public static T FindVisualChild< T >( this DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return VisualTreeHelper.FindVisualChild< T >( Element, ChildName );
		}

		public static T FindVisualChild< T >( this DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			return VisualTreeHelper.FindVisualChild< T >( Element, Filter );
		}

		/// <summary>
		/// Parent searches begin at Element's parent, never at Element itself. With
		/// WpfVisualTreeHelper they can also step from popup content out to the Popup that owns it.
		/// </summary>
		public static FrameworkElement FindVisualParent( this DependencyObject Element,
			string ParentName = null )
		{
			return VisualTreeHelper.FindVisualParent( Element, ParentName );
		}

		public static FrameworkElement FindVisualParent( this DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return VisualTreeHelper.FindVisualParent( Element, Filter );
		}

		public static T FindVisualParent< T >( this DependencyObject Element,
			string ParentName = null ) where T : class
		{
			return VisualTreeHelper.FindVisualParent< T >( Element, ParentName );
		}

		public static T FindVisualParent< T >( this DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			return VisualTreeHelper.FindVisualParent< T >( Element, Filter );
		}

		/// <summary>
		/// Runs Action on every matching visual descendant, not just the first, including matches
		/// nested inside other matches.
		/// </summary>
		public static void ForEachVisualChild( this DependencyObject Element, Action< FrameworkElement > Action,
			string ChildName = null )
		{
			VisualTreeHelper.ForEachVisualChild( Element, Action, ChildName );
		}

		public static void ForEachVisualChild( this DependencyObject Element, Predicate< FrameworkElement > Filter,
			Action< FrameworkElement > Action )
		{
			VisualTreeHelper.ForEachVisualChild( Element, Filter, Action );
		}

		public static void ForEachVisualChild< T >( this DependencyObject Element, Action< T > Action,
			string ChildName = null ) where T : class
		{
			VisualTreeHelper.ForEachVisualChild< T >( Element, Action, ChildName );
		}

		public static void ForEachVisualChild< T >( this DependencyObject Element, Predicate< T > Filter,
			Action< T > Action ) where T : class
		{
			VisualTreeHelper.ForEachVisualChild< T >( Element, Filter, Action );
		}

		/// <summary>
		/// Returns the matches collected into a list up front. Changes to the tree after the call
		/// do not show in the result.
		/// </summary>
		public static IEnumerable< FrameworkElement > FindVisualChildrens( this DependencyObject Element,
			string ChildName = null )
		{
			return VisualTreeHelper.FindVisualChildrens( Element, ChildName );
		}

		public static IEnumerable< FrameworkElement > FindVisualChildrens( this DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return VisualTreeHelper.FindVisualChildrens( Element, Filter );
		}

		public static IEnumerable< T > FindVisualChildrens< T >( this DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return VisualTreeHelper.FindVisualChildrens< T >( Element, ChildName );
		}

		public static IEnumerable< T > FindVisualChildrens< T >( this DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			return VisualTreeHelper.FindVisualChildrens< T >( Element, Filter );
		}

		/// <summary>
		/// Logical-tree versions of the same searches. They walk the element tree as built by
		/// content and XAML, not the rendered visual tree, so template parts are usually not
		/// reached here.
		/// </summary>
		public static FrameworkElement FindLogicalChild( this DependencyObject Element,
			string ChildName = null )
		{
			return LogicalTreeHelper.FindLogicalChild( Element, ChildName );
		}

		public static FrameworkElement FindLogicalChild( this DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return LogicalTreeHelper.FindLogicalChild( Element, Filter );
		}

		public static T FindLogicalChild< T >( this DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return LogicalTreeHelper.FindLogicalChild< T >( Element, ChildName );
		}

		public static T FindLogicalChild< T >( this DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			return LogicalTreeHelper.FindLogicalChild< T >( Element, Filter );
		}

		/// <summary>
		/// Climbs logical parents until the filter matches, and returns null when the chain ends
		/// with no match.
		/// </summary>
		public static FrameworkElement FindLogicalParent( this DependencyObject Element,
			string ParentName = null )
		{
			return LogicalTreeHelper.FindLogicalParent( Element, ParentName );
		}

		public static FrameworkElement FindLogicalParent( this DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return LogicalTreeHelper.FindLogicalParent( Element, Filter );
		}

		public static T FindLogicalParent< T >( this DependencyObject Element,
			string ParentName = null ) where T : class
		{
			return LogicalTreeHelper.FindLogicalParent< T >( Element, ParentName );
		}

		public static T FindLogicalParent< T >( this DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			return LogicalTreeHelper.FindLogicalParent< T >( Element, Filter );
		}

		/// <summary>
		/// Visits every matching logical descendant in pre-order and runs Action on each.
		/// </summary>
		public static void ForEachLogicalChild( this DependencyObject Element, Action< FrameworkElement > Action,
			string ChildName = null )
		{
			LogicalTreeHelper.ForEachLogicalChild( Element, Action, ChildName );
		}

		public static void ForEachLogicalChild( this DependencyObject Element, Predicate< FrameworkElement > Filter,
			Action< FrameworkElement > Action )
		{
			LogicalTreeHelper.ForEachLogicalChild( Element, Filter, Action );
		}

		public static void ForEachLogicalChild< T >( this DependencyObject Element, Action< T > Action,
			string ChildName = null ) where T : class
		{
			LogicalTreeHelper.ForEachLogicalChild< T >( Element, Action, ChildName );
		}

		public static void ForEachLogicalChild< T >( this DependencyObject Element, Predicate< T > Filter,
			Action< T > Action ) where T : class
		{
			LogicalTreeHelper.ForEachLogicalChild< T >( Element, Filter, Action );
		}

		/// <summary>
		/// Eager list of every matching logical descendant, in pre-order.
		/// </summary>
		public static IEnumerable< FrameworkElement > FindLogicalChildrens( this DependencyObject Element,
			string ChildName = null )
		{
			return LogicalTreeHelper.FindLogicalChildrens( Element, ChildName );
		}

		public static IEnumerable< FrameworkElement > FindLogicalChildrens( this DependencyObject Element,
			Predicate< FrameworkElement > Filter )
		{
			return LogicalTreeHelper.FindLogicalChildrens( Element, Filter );
		}

		public static IEnumerable< T > FindLogicalChildrens< T >( this DependencyObject Element,
			string ChildName = null ) where T : class
		{
			return LogicalTreeHelper.FindLogicalChildrens< T >( Element, ChildName );
		}

		public static IEnumerable< T > FindLogicalChildrens< T >( this DependencyObject Element,
			Predicate< T > Filter ) where T : class
		{
			return LogicalTreeHelper.FindLogicalChildrens< T >( Element, Filter );
		}

		/// <summary>
		/// Walks visual ancestors from nearest to farthest and runs Action on each one whose name
		/// matches. After Action runs, BreakCondition is checked on that same ancestor, and the
		/// walk stops if it returns true. Ancestors that do not match are never passed to
		/// BreakCondition.
		/// </summary>
		public static void ForEachVisualParent
			( this DependencyObject Element, Action< FrameworkElement > Action,
				Predicate< FrameworkElement > BreakCondition, string ChildName = null )
		{
			VisualTreeHelper.ForEachVisualParent( Element, Action, BreakCondition, ChildName );
		}

		/// <summary>
		/// Filter form of the ancestor walk. The filter decides which ancestors get Action and a
		/// BreakCondition check.
		/// </summary>
		public static void ForEachVisualParent
			( this DependencyObject Element, Predicate< FrameworkElement > Filter,
				Predicate< FrameworkElement > BreakCondition, Action< FrameworkElement > Action )
		{
			VisualTreeHelper.ForEachVisualParent( Element, Filter, BreakCondition, Action );
		}

		/// <summary>
		/// Typed ancestor walk. Ancestors that are not of type T are skipped, never passed to the
		/// callbacks, and cannot stop the walk.
		/// </summary>
		public static void ForEachVisualParent< T >
			( this DependencyObject Element, Action< T > Action,
				Predicate< T > BreakCondition, string ChildName = null ) where T : class
		{
			VisualTreeHelper.ForEachVisualParent< T >( Element, Action, BreakCondition, ChildName );
		}

		public static void ForEachVisualParent< T >
			( this DependencyObject Element, Predicate< T > Filter,
				Predicate< T > BreakCondition, Action< T > Action ) where T : class
		{
			VisualTreeHelper.ForEachVisualParent< T >( Element, Filter, BreakCondition, Action );
		}
		#endregion

	}
}
