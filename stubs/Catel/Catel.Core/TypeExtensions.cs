// Stand-in for Catel (Catel.Core): reflection helpers on Type, and the exception for a member not found.
using System;

namespace Catel.Reflection
{
    public static class TypeExtensions
    {
        /// <summary>True when the type is the interface itself or implements it.</summary>
        public static bool ImplementsInterfaceEx<TInterface>(this Type type)
        {
            Argument.IsNotNull(nameof(type), type);
            return typeof(TInterface).IsAssignableFrom(type);
        }
    }

    /// <summary>Thrown when a member looked up by name does not exist.</summary>
    public class PropertyNotFoundException : Exception
    {
        public PropertyNotFoundException(string message)
            : base(message)
        {
        }
    }
}
