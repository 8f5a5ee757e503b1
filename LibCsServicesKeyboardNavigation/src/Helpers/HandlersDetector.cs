/*
 * Finds every type in an assembly that is assignable to IControlNavigationHandler. The result can
 * include the interface itself and abstract types, and a null assembly yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace LibCsServices.KeyboardNavigation.Helpers
{
    public static class HandlersDetector
    {
        public static IList<Type> DetectHandlers(Assembly AssemblyWithHandlers)
        {
            if (AssemblyWithHandlers == null)
            {
                return new List<Type>();
            }
            var controlNavigationHanlderType = typeof(IControlNavigationHandler);
            // GetTypes throws ReflectionTypeLoadException if some types fail to load, and the
            // exception is not caught here.
            return AssemblyWithHandlers.GetTypes().Where(controlNavigationHanlderType.IsAssignableFrom).ToList();
        }
    }
}
