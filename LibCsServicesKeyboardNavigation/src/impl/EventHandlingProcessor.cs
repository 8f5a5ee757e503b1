/*
 * Runs one keyboard event through the navigation handler chosen for one host element and turns the
 * outcome into a HandleResult. The handler comes from a resolver: either regular handlers with
 * fallback handlers as backup, or fallback handlers alone. Results are kept in a
 * HandlerSearchCache keyed by handler, focused element, host and event object. A handler already
 * asked about the same event is not invoked again, and the cached result is returned instead. A
 * result that was not handled, coming from a modal screen control, is turned into ModalReached so
 * the caller can stop searching.
 */
#define LogKeyboardInput

using System;
using Catel;
using Catel.MVVM.Views;
using CoreCli.Log;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation.impl
{
	internal class EventHandlingProcessor
	{
		#region Fields

		private readonly HandlerSearchCache m_HandlersSearchCache;
		private readonly ILog m_Log;

		private readonly IHandlerResolver m_AllHandlersResolver;
		private readonly IHandlerResolver m_FallbackHandlersResolver;

		#endregion

		#region Constructors

		public EventHandlingProcessor(IHandlersCollection HandlersCollection, ILog Log)
		{
			Argument.IsNotNull("HandlersCollection", HandlersCollection);
			Argument.IsNotNull("Log", Log);

			m_HandlersSearchCache = new HandlerSearchCache(Log.DuplicateAdd("HandlerSearchCache"));
			m_AllHandlersResolver = new AllHandlersResolver(HandlersCollection);
			m_FallbackHandlersResolver = new FallbackHandlersResolver(HandlersCollection);
			m_Log = Log;
		}

		#endregion

		/// <summary>
		/// Disposing the returned object clears the cache, so cached results are reused only within
		/// one prepared scope.
		/// </summary>
		public IDisposable Prepare()
		{
			return m_HandlersSearchCache.Prepare();
		}

		public HandleResult ProcessWithAllHandlers(System.Windows.FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement NavigationHostElement)
		{
			return Process(m_AllHandlersResolver, FocusedElement, E, NavigationHostElement);
		}

		public HandleResult ProcessWithFallbackHandlers(System.Windows.FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement NavigationHostElement)
		{
			return Process(m_FallbackHandlersResolver, FocusedElement, E, NavigationHostElement);
		}

		private HandleResult Process(IHandlerResolver Resolver, System.Windows.FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement NavigationHostElement)
		{
			Argument.IsNotNull("Resolver", Resolver);

			HandleResult handleResult = ProcessWithHandler(Resolver, FocusedElement, E, NavigationHostElement);
			return ProcessHandlerResult(handleResult, NavigationHostElement);
		}

		private HandleResult ProcessWithHandler(IHandlerResolver Resolver, System.Windows.FrameworkElement FocusedElement, KeyboardEventArgs E, IGkUiNavigationHostElement NavigationHostElement)
		{
			Argument.IsNotNull("Resolver", Resolver);

			// An invisible host returns NotHandled without resolving a handler, but
			// ProcessHandlerResult still runs, so an invisible modal screen still yields
			// ModalReached.
			if (!CoreCs.Values.common.Value.Ext.GetVal<bool>(NavigationHostElement.IsElementVisible))
			{
				return HandleResult.NotHandled;
			}

			IControlNavigationHandler navigationHandler = Resolver.Resolve(NavigationHostElement);

			IUserControl parentControl = NavigationHostElement;
			// The lookup runs before the null check; its result is ignored when no handler was
			// resolved.
			HandleResult? result = m_HandlersSearchCache.IsExist(navigationHandler, FocusedElement, parentControl, E);

			HandleResult handleResult;
			if (navigationHandler == null)
			{
				handleResult = HandleResult.NotHandled;
			}
			else if (result != null)
			{
				KeyboardNavigationLogExtension.DebugKeyboardInput(m_Log, "Found handler already checked: {0}, Result: {1}", navigationHandler, result.Value);
				handleResult = result.Value;
			}
			else
			{
				KeyboardNavigationLogExtension.DebugKeyboardInput(m_Log, "Found handler: {0}", navigationHandler);

				handleResult = navigationHandler.HandleKeyboardEvent(parentControl, FocusedElement, E);
				// Example: the all-handlers resolver can return a fallback handler. A later
				// fallback pass over the same host, focus and event object then gets the cached
				// result rather than a second call.
				m_HandlersSearchCache.Add(navigationHandler, FocusedElement, parentControl, E, handleResult);
			}

			if (handleResult == HandleResults.Handled)
			{
				KeyboardNavigationLogExtension.DebugKeyboardInput(m_Log, "handled with: {0}", navigationHandler);
			}

			return handleResult;
		}

		private HandleResult ProcessHandlerResult(HandleResult HandleResult, IGkUiNavigationHostElement NavigationHostElement)
		{
			if (HandleResult == HandleResults.Handled)
			{
				return HandleResult;
			}

			IGkScreenControl screenControl = NavigationHostElement as IGkScreenControl;
			if (screenControl == null)
			{
				return HandleResult;
			}

			// A non-modal screen passes its result through unchanged, so the search continues past
			// it.
			if (!screenControl.IsModal)
			{
				KeyboardNavigationLogExtension.DebugKeyboardInput(m_Log, "Reach screen control, but not modal - let search continue");
				return HandleResult;
			}

			KeyboardNavigationLogExtension.DebugKeyboardInput(m_Log, "Reach modal screen cntrol - stop handler search");
			// Replaces NotHandled, and any other result that is not Handled, so the caller stops
			// at the modal boundary.
			return new HandleResult(HandleResults.ModalReached, null);
		}
	}

	/// <summary>
	/// Resolves through ResolveHandler, which tries regular handlers first and then fallback
	/// handlers.
	/// </summary>
	internal class AllHandlersResolver : IHandlerResolver
	{
		private readonly IHandlersCollection m_HandlersCollection;

		public AllHandlersResolver(IHandlersCollection HandlersCollection)
		{
			Argument.IsNotNull("HandlersCollection", HandlersCollection);

			m_HandlersCollection = HandlersCollection;
		}

		public IControlNavigationHandler Resolve(IGkUiNavigationHostElement NavigationHostElement)
		{
			return m_HandlersCollection.ResolveHandler(NavigationHostElement);
		}
	}

	/// <summary>
	/// Resolves through ResolveFallbackHandler, which looks only at fallback handlers.
	/// </summary>
	internal class FallbackHandlersResolver : IHandlerResolver
	{
		private readonly IHandlersCollection m_HandlersCollection;

		public FallbackHandlersResolver(IHandlersCollection HandlersCollection)
		{
			Argument.IsNotNull("HandlersCollection", HandlersCollection);

			m_HandlersCollection = HandlersCollection;
		}

		public IControlNavigationHandler Resolve(IGkUiNavigationHostElement NavigationHostElement)
		{
			return m_HandlersCollection.ResolveFallbackHandler(NavigationHostElement);
		}
	}
}
