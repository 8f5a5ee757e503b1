/*
 * Builds a keyboard navigation from a list of handler types. It creates an instance of each
 * concrete type, calls Update on it, and registers it as a plain handler, a fallback handler or an
 * inheritable handler. Inheritable handlers are held back and registered only after the loop, so
 * they come after every plain handler.
 */
using System;
using System.Collections.Generic;
using ObraLix.Helpers;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsServices.KeyboardNavigation.factories;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.Helpers
{
    public class SimpleKeyboardNavigationBuilder<TActions>
    {
        /// <summary>
        /// Overwritten by each Build call, so each call returns a new navigation.
        /// </summary>
        private IKeyboardNavigation m_KeyboardNavigation;

        public IKeyboardNavigation Build(IHotKeysManager<TActions> HotKeysManager, IList<Type> HandlerTypesList, IGkControlsRegistry GkControlsRegistry, ILog Log)
        {
            m_KeyboardNavigation = new KeyboardNavigationFactory().Create(GkControlsRegistry, Log.DuplicateAdd("KeyboardNavigation"));
            var inheritableNavigationHandlers = new List<IControlNavigationHandler>();
            foreach (var t in HandlerTypesList)
            {
                // Interfaces also report IsAbstract, so the interface and abstract types that
                // HandlersDetector may return are skipped here.
                if (!t.IsAbstract)
                {
                    // Each type needs a constructor that accepts the hot keys manager and a log,
                    // or CreateInstance throws. The log comes from Log.DuplicateAdd with the type
                    // name appended, for example KeyboardNavigation.Handlers.MyHandler.
                    var handler = (IControlNavigationHandler)Activator.CreateInstance(t, HotKeysManager, Log.DuplicateAdd("KeyboardNavigation.Handlers." + t.Name));
                    if (handler != null)
                    {
                        handler.Update();
                        // The inheritable check runs first, so a type that is both inheritable and
                        // a fallback is registered as inheritable.
                        if (ReflectionHelper.IsAssignableToGenericType(t, typeof(InheritableNavigationHandler<,,>)))
                        {
                            inheritableNavigationHandlers.Add(handler);
                        }
                        else if (typeof(IFallbackNavigationHandler).IsAssignableFrom(t))
                        {
                            m_KeyboardNavigation.RegisterFallbackNavigationHandler((IFallbackNavigationHandler)handler);
                        }
                        else
                        {
                            m_KeyboardNavigation.RegisterNavigationHandler(handler);
                        }
                    }
                }
            }
            inheritableNavigationHandlers.ForEach(Handler => m_KeyboardNavigation.RegisterNavigationHandler(Handler));
            return m_KeyboardNavigation;
        }
    }
}
