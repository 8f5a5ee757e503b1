/*
 * Exposes a read-only type name, property name and handler count.
 */
using System.Windows;

namespace ObraLix.Helpers
{
    public interface IReflectPropertyDescriptorInfo
    {
        string TypeName { get; }

        string PropertyName { get; }

        int HandlerCount{ get; }
    }
}
