/*
 * Stores navigation-handler results for the duration of one prepared scope, so the same handler is
 * not asked twice about the same event. Entries match only by reference identity of handler,
 * focused element, parent control and event object. Prepare returns a disposable that empties the
 * store when disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl
{
	internal class HandlerSearchCache
	{
		#region Internal classes
		private class HandlerSearchCacheEntry
		{
			public HandlerSearchCacheEntry(IControlNavigationHandler NavigationHandler, FrameworkElement FocusedElement, IUserControl ParentControl, KeyboardEventArgs KeyboardArgs, HandleResult HandleResult)
			{
				this.NavigationHandler = NavigationHandler;
				this.FocusedElement = FocusedElement;
				this.ParentControl = ParentControl;
				this.KeyboardArgs = KeyboardArgs;
				this.HandleResult = HandleResult;
			}

			/// <summary>
			/// Always set from a non-null value, so IsExist returns null only when no entry
			/// matches.
			/// </summary>
			public HandleResult? HandleResult { get; private set; }

			private IControlNavigationHandler NavigationHandler { get; set; }
			private FrameworkElement FocusedElement { get; set; }
			private IUserControl ParentControl { get; set; }
			private KeyboardEventArgs KeyboardArgs { get; set; }

			/// <summary>
			/// Compares by reference, so a distinct KeyboardEventArgs with the same key and
			/// modifiers misses the cache. This overloads Equals rather than overriding
			/// object.Equals.
			/// </summary>
			public bool Equals(IControlNavigationHandler NavigationHandler,FrameworkElement FocusedElement, IUserControl ParentControl, KeyboardEventArgs KeyboardArgs)
			{
				if (!ReferenceEquals(this.NavigationHandler, NavigationHandler))
				{
					return false;
				}
				if (!ReferenceEquals(this.FocusedElement, FocusedElement))
				{
					return false;
				}
				if (!ReferenceEquals(this.ParentControl, ParentControl))
				{
					return false;
				}
				if (!ReferenceEquals(this.KeyboardArgs, KeyboardArgs))
				{
					return false;
				}

				return true;
			}
		}
		#endregion
		
		#region Fields
		private readonly ILog m_Log;
		private readonly IList<HandlerSearchCacheEntry> m_CacheEntries = new List<HandlerSearchCacheEntry>();
		#endregion

		#region Constructors
		public HandlerSearchCache(ILog Log)
		{
			m_Log = Log;
		}
		#endregion

		public IDisposable Prepare()
		{
			return new Cleaner(this);
		}

		public HandleResult? IsExist(IControlNavigationHandler NavigationHandler, FrameworkElement FocusedElement, IUserControl ParentControl, KeyboardEventArgs KeyboardArgs)
		{
			// A linear scan where the earliest match wins; Add does not check for duplicates.
			HandlerSearchCacheEntry entry = m_CacheEntries.FirstOrDefault(Entry => Entry.Equals(NavigationHandler, FocusedElement, ParentControl, KeyboardArgs));
			if (entry == null)
			{
				return null;
			}

			return entry.HandleResult;
		}

		public void Add(IControlNavigationHandler NavigationHandler, FrameworkElement FocusedElement, IUserControl ParentControl, KeyboardEventArgs KeyboardArgs, HandleResult HandleResult)
		{
			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "Add() - Handler: {0}, Focus: {1}, Parent: {2}, Args: {3}", NavigationHandler, FocusedElement, ParentControl, KeyboardArgs);
			}

			m_CacheEntries.Add(new HandlerSearchCacheEntry(NavigationHandler, FocusedElement, ParentControl, KeyboardArgs, HandleResult));
		}

		public void Clear()
		{
			if (Logs.IsTrace(m_Log))
			{
				Logs.Trace(m_Log, "Clear()");
			}
			m_CacheEntries.Clear();
		}

		/// <summary>
		/// Lets callers scope the cache with a using block; Dispose clears the shared list.
		/// </summary>
		private class Cleaner : IDisposable
		{
			private readonly HandlerSearchCache m_Cache;

			internal Cleaner(HandlerSearchCache Cache)
			{
				m_Cache = Cache;
			}

			public void Dispose()
			{
				m_Cache.Clear();
			}
		}
	}
}
