using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Catel.Data;

namespace ObraLix.Helpers
{
    /// <summary>
    /// Use this to test the current type of the VM, if it implements a certain base type
    /// only applicable if it's a VM-class.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// Check if the type is implementing the base type. System::Type.BaseType has to be a generic type.
        /// </summary>
        /// <param name="BaseType">The base type.</param>
        /// <param name="TestedType">The tested type.</param>
        /// <returns>True, it's implementing the base type</returns>
        public static bool HaveBaseType(Type BaseType, Type TestedType)
        {
            for (var Type = TestedType; Type != null && Type != typeof(object); Type = Type.BaseType)
            {
                if (BaseType == Type)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check if the type is implementing the base type. Not applicable for interfaces.
        /// </summary>
        /// <param name="generic">The base type.</param>
        /// <param name="toCheck">The tested type.</param>
        /// <returns>True, if the type is subclass of the type specified</returns>
        public static bool IsSubclassOfRawGeneric(Type generic, Type toCheck)
        {
            while (toCheck != null && toCheck != typeof(object))
            {
                var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == cur)
                {
                    return true;
                }
                toCheck = toCheck.BaseType;
            }
            return false;
        }

        /// <summary>
        /// Test if a type is assignable to a generic type.
        /// </summary>
        /// <param name="GivenType">Type to test.</param>
        /// <param name="GenericType">Type to be assigned to.</param>
        /// <returns>True, if it can be assigned</returns>
        /// <remarks>http://stackoverflow.com/a/5461335 </remarks>
        public static bool IsAssignableToGenericType(Type GivenType, Type GenericType)
        {
            var interfaceTypes = GivenType.GetInterfaces();

            foreach (var it in interfaceTypes)
            {
                if (it.IsGenericType && it.GetGenericTypeDefinition() == GenericType)
                {
                    return true;
                }
            }

            if (GivenType.IsGenericType && GivenType.GetGenericTypeDefinition() == GenericType)
            {
                return true;
            }

            if (!GivenType.IsGenericType && GivenType == GenericType)
            {
                return true;
            }

            Type baseType = GivenType.BaseType;
            if (baseType == null) return false;

            return IsAssignableToGenericType(baseType, GenericType);
        }

        /// <summary>
        /// Gets all the fields, private and public, instance and static, of the type.
        /// </summary>
        /// <param name="Type">The type</param>
        /// <returns>Tje field info</returns>
        public static FieldInfo[] GetAllFields(Type Type)
        {
            return GetFields(Type, AllFields);
        }

        private static FieldInfo[] GetFields(Type Type, BindingFlags Flags)
        {
            var fieldInfoArray = Type.GetFields(Flags);

            return fieldInfoArray;
        }

        /// <summary>
        /// Get the properties implementing a type
        /// </summary>
        /// <typeparam name="TPropertyType">Implemented type</typeparam>
        /// <param name="Type">The type holding the properties</param>
        /// <returns>The properties found</returns>
        public static PropertyInfo[] GetAllPropertiesAssignableTo<TPropertyType>(Type Type)
        {
            return GetAllProperties(Type).Where(Info => IsImplement(Info, typeof(TPropertyType))).ToArray();
        }

        /// <summary>
        /// Get the fields implementing a type
        /// </summary>
        /// <typeparam name="TPropertyType">Implemented type</typeparam>
        /// <param name="Type">The type holding the fields</param>
        /// <returns>The field found</returns>
        public static FieldInfo[] GetAllFieldsAssignableTo<TPropertyType>(Type Type)
        {
            return GetAllFields(Type).Where(Info => IsImplement(Info, typeof(TPropertyType))).ToArray();
        }

        private static bool IsImplement(PropertyInfo Info, Type BaseType)
        {
            var propType = Info.PropertyType;
            var res = BaseType.IsAssignableFrom(propType);

            return res;
        }

        private static bool IsImplement(FieldInfo Info, Type BaseType)
        {
            var propType = Info.FieldType;
            var res = BaseType.IsAssignableFrom(propType);

            return res;
        }

        /// <summary>
        /// Get all instance properties, no static, private or public.
        /// </summary>
        /// <param name="Type">The type holding the properties</param>
        /// <returns>List of <see cref="PropertyInfo"/></returns>
        public static PropertyInfo[] GetAllProperties(Type Type)
        {
            var props = Type.GetProperties(InstanceProperties);

            return props;
        }

        /// <summary>
        /// Get all instance properties, no static, private or public. Get the base instance properties also if the child property setters are private.
        /// </summary>
        /// <param name="Type">The type holding the properties</param>
        /// <returns>List of <see cref="PropertyInfo"/></returns>
        public static PropertyInfo[] GetAllPropertiesWithBaseClassPrivateSetters(Type Type)
        {
            // First get all properties, child and base class
            var allProps = GetAllProperties(Type);

            // Here we'll store all the properties to be removed
            var toRemoveList = new List<PropertyInfo>();

            // And the properties to add
            var toAddList = new List<PropertyInfo>();

            // Search all base classes
            foreach (var prop in allProps.Where(t => t.DeclaringType != Type))
            {
                var baseProp = prop.DeclaringType.GetProperty(prop.Name, InstanceProperties);

                if (baseProp != null)
                {
                    // We found a base class property and add it to the lists
                    toRemoveList.Add(prop);
                    toAddList.Add(baseProp);
                }
            }

            // Create a new list and return the array
            return allProps.Except(toRemoveList).Concat(toAddList).ToArray();
        }

        /// <summary>
        /// Get all instance properties, no static, private or public.
        /// </summary>
        /// <typeparam name="T">The type holding the properties</typeparam>
        /// <returns>List of <see cref="PropertyInfo"/></returns>
        public static PropertyInfo[] GetAllProperties<T>()
        {
            return GetAllProperties(typeof(T));
        }

        /// <summary>
        /// Gets all the fields, private and public, instance and static, of the type.
        /// </summary>
        /// <typeparam name="T">Type to search for fields</typeparam>
        /// <returns>The fields found</returns>
        public static FieldInfo[] GetAllFields<T>()
        {
            return GetAllFields(typeof(T));
        }

        /// <summary>
        /// Gets all the catel propery fields private and public from the current instance type running
        /// </summary>
        public static FieldInfo[] GetAllCatelPropertyFields(Type Type)
        {
            return GetFields(Type, CatelPropertyFieldsFlags);
        }

        /// <summary>
        /// Get an custom attribute applied on a member with an upper bound of one specific attribute.
        /// </summary>
        /// <typeparam name="T">The type of the attribute to get</typeparam>
        /// <param name="MemberInfo">Member to use</param>
        /// <returns>One custom attribute, or null if not found</returns>
        public static T GetAttributeForMember<T>(MemberInfo MemberInfo) where T : class
        {
            var array = MemberInfo.GetCustomAttributes(typeof(T), false);
            return array.Length == 1 ? array[0] as T : null;
        }

        /// <summary>
        /// Get a field from a type.
        /// </summary>
        /// <param name="Type">The type</param>
        /// <param name="FieldName">Name of the field</param>
        /// <returns>FieldInfo of the field, null if not found</returns>
        public static FieldInfo GetField(Type Type, string FieldName)
        {
            return GetAllFields(Type).FirstOrDefault(Info => Info.Name == FieldName);
        }

        /// <summary>
        /// Get a value for a field
        /// </summary>
        /// <typeparam name="T">Type the field is assignable to</typeparam>
        /// <param name="Target">Target running the field, an instance</param>
        /// <param name="FieldName">Name of the field</param>
        /// <returns>The value of the field</returns>
        public static T GetFieldValue<T>(object Target, string FieldName) where T : class
        {
            var info = GetField(Target.GetType(), FieldName);

            if (info == null)
            {
                return null;
            }

            var res = info.GetValue(Target) as T;

            return res;
        }

        /// <summary>
        /// Get the catel Property field value
        /// </summary>
        public static PropertyData GetCatelPropertyFieldValue(object Target, string FieldName)
        {
            var info = GetAllCatelPropertyFields(Target.GetType()).FirstOrDefault(Info => Info.Name == FieldName);

            if (info == null)
            {
                return null;
            }

            var res = info.GetValue(Target) as PropertyData;

            return res;
        }

        private readonly static BindingFlags CatelPropertyFieldsFlags = BindingFlags.Static | BindingFlags.Public;
        private readonly static BindingFlags AllFields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private readonly static BindingFlags InstanceProperties = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Helper for types: GetDefaultValue
        /// </summary>
        public static object GetDefaultValue(this Type Type)
        {
            if (Type.IsValueType)
            {
                return Activator.CreateInstance(Type);
            }

            return null;
        }
    }
}
