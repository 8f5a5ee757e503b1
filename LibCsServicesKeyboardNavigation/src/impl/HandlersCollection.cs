/*
 * Registers keyboard-navigation handlers in two ordered lists, regular and fallback, and picks one
 * for a host element. The first registered handler whose IsAppropriateHandler accepts the element
 * wins. ResolveHandler searches regular handlers and then fallback handlers, while
 * ResolveFallbackHandler searches only the fallback list. A map from control type to handler type
 * is also kept, with the first binding for each control type kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.Collections;
using CoreCli.Log;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation.impl
{
	internal class HandlersCollection : IHandlersCollection
	{
		private readonly ILog m_Log;
		/// <summary>
		/// Kept in registration order, which decides which handler wins when several accept the
		/// same element.
		/// </summary>
		private readonly IList<IControlNavigationHandler> m_Handlers = new List<IControlNavigationHandler>();
		private readonly IList<IControlNavigationHandler> m_FallbackHandlers = new List<IControlNavigationHandler>();
		private readonly Dictionary<Type, Type> m_HandlersBinding = new Dictionary<Type, Type>();

		public HandlersCollection(ILog Log)
		{
			m_Log = Log;
		}

		public bool Register(IControlNavigationHandler NavigationHandler)
		{
			if (NavigationHandler == null)
			{
				Logs.Warning(m_Log, "Register() - NavigationHandler is null");
				return false;
			}

			// Duplicates are found by instance identity, so two separate handler objects for the
			// same control are both accepted.
			if (IsHandlerExist(m_Handlers, NavigationHandler))
			{
				Logs.Warning(m_Log, "Register() - Handler '{0}' for control '{1}' already exist", NavigationHandler, NavigationHandler.ControlToHandle);
				return false;
			}

			AddHandler(NavigationHandler);
			return true;
		}

		public bool RegisterFallback(IFallbackNavigationHandler NavigationHandler)
		{
			// Unlike Register, a null fallback handler is rejected without a warning.
			if (NavigationHandler == null)
			{
				return false;
			}

			if (IsHandlerExist(m_FallbackHandlers, NavigationHandler))
			{
				Logs.Warning(m_Log, "Register() - Handler '{0}' for control '{1}' already exist", NavigationHandler, NavigationHandler.ControlToHandle);
				return false;
			}

			m_FallbackHandlers.Add(NavigationHandler);
			return true;
		}

		public bool RegisterGenericHandler(Type ControlType, Type HandlerType)
		{
			if (ControlType == null || HandlerType == null)
			{
				return false;
			}

			// The first binding for a control type is kept; a later one returns false and is
			// ignored.
			if (m_HandlersBinding.ContainsKey(ControlType))
			{
				return false;
			}

			m_HandlersBinding[ControlType] = HandlerType;
			return true;
		}

		public IControlNavigationHandler ResolveHandler(IGkUiNavigationHostElement NavigationHostElement)
		{
			IGkUiNavigationHostElement control = NavigationHostElement;
			if (control == null)
			{
				Logs.Warning(m_Log, "ResolvHandler() - control is null");
				return null;
			}

			IControlNavigationHandler handler = FindHandler(m_Handlers, NavigationHostElement);
			if (handler != null)
			{
				return handler;
			}

			// Falls back to the fallback list only when no regular handler accepts the element.
			return FindHandler(m_FallbackHandlers, NavigationHostElement);
		}

		public IControlNavigationHandler ResolveFallbackHandler(IGkUiNavigationHostElement NavigationHostElement)
		{
			IGkUiNavigationHostElement control = NavigationHostElement;
			if (control == null)
			{
				Logs.Warning(m_Log, "ResolvHandler() - control is null");
				return null;
			}

			return FindHandler(m_FallbackHandlers, NavigationHostElement);
		}

		public void UpdateHandlers()
		{
			// Calls Update on regular handlers first, then fallback handlers, each in registration
			// order.
			m_Handlers.ForEach(x => x.Update());
			m_FallbackHandlers.ForEach(x => x.Update());
		}

		private IControlNavigationHandler FindHandler(IList<IControlNavigationHandler> Handlers, IGkUiNavigationHostElement NavigationHostElement)
		{
			return Handlers.FirstOrDefault(Handler=>Handler.IsAppropriateHandler(NavigationHostElement));
		}

		private void AddHandler(IControlNavigationHandler NavigationHandler)
		{
			if (NavigationHandler == null)
			{
				return;
			}

			m_Handlers.Add(NavigationHandler);

		}
		private bool IsHandlerExist(IList<IControlNavigationHandler> Handlers, IControlNavigationHandler NavigationHandler)
		{
			if (NavigationHandler == null)
			{
				return false;
			}

			return Handlers.Any(Handler => ReferenceEquals(Handler, NavigationHandler));
		}

		private IControlNavigationHandler FindHandler(IControlNavigationHandler NavigationHandler)
		{
			return m_Handlers.FirstOrDefault(NavigationHandler.Equals);
		}
	}
}
