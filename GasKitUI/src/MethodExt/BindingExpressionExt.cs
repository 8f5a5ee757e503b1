/*
 * Follows a WPF binding's dotted property path by reflection. GetSourceType starts from the
 * binding's DataItem and resolves the declared type at the end of the path. GetSourceValue reads
 * the actual value along the same path from a caller-given object.
 */
namespace GasKitUI.MethodExt
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Data;

    public static class BindingExpressionExt
    {
        public static Type GetSourceType(this BindingExpression Binding)
        {
            if (Binding.DataItem == null)
                return null;
            var PathParts = Binding.ParentBinding.Path.Path.Split('.');
            var Type = Binding.DataItem.GetType();
            foreach (var PathPart in PathParts)
            {
                // For a class type, a missing segment stops the walk and returns the type reached
                // so far; "Customer.Foo" returns Customer's type.
                if (!Type.IsInterface)
                {
                    var TypeProperty = Type.GetProperty(PathPart);
                    if (TypeProperty == null)
                        return Type;
                    Type = TypeProperty.PropertyType;
                }
                else
                {
                    // GetProperty on an interface does not search its base interfaces, so the type
                    // and every interface it inherits are checked. If none has the property, Type
                    // stays unchanged and the next segment is tried against it.
                    var Interfaces = Type.GetInterfaces().ToList();
                    Interfaces.Add(Type);
                    foreach (var Interface in Interfaces)
                    {
                        var InterfaceProperty = Interface.GetProperty(PathPart);

                        if (InterfaceProperty != null)
                        {
                            Type = InterfaceProperty.PropertyType;
                            break;
                        }
                    }
                }
            }
            return Type;
        }
        public static object GetSourceValue(this BindingExpression Expression, object DataItem)
        {
            return GetSourceValue<object>(Expression, DataItem);
        }

        /// <summary>
        /// Uses each intermediate value's runtime type rather than its declared type. A missing
        /// property or a null value at any step yields default(T), and the final cast throws if the
        /// value is not a T.
        /// </summary>
        public static T GetSourceValue<T>(this BindingExpression Expression, object DataItem)
        {
            if (Expression == null || DataItem == null)
                return default(T);
            var Path = Expression.ParentBinding.Path.Path;
            var PathParts = Path.Split('.');
            object Source = DataItem;
            Type Type = null;
            for (int i = 0; i < PathParts.Length; i++)
            {
                Type = Source.GetType();
                var PropertyInfo = Type.GetProperty(PathParts[i]);
                if (PropertyInfo == null)
                {
                    Source = null;
                    break;
                }

                Source = PropertyInfo.GetValue(Source, null);
                if (Source == null)
                    break;
            }
            return Source == null ? default(T) : (T)Source;
        }

    }
}
