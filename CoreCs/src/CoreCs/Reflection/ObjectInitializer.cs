/*
 * Builds an object of type T without running any constructor, then writes the given values
 * straight into its instance fields by name. Create calls CreateBlank to get the uninitialized
 * instance and Fill to assign the values. Fill gets its field list from GetFields, which walks the
 * class hierarchy and caches the result per type in a shared concurrent dictionary.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Catel;
using System.Reflection;
using System.Collections.Concurrent;
using Diag = System.Diagnostics;

namespace CoreCs.Reflection
{
    /// <summary>
    /// Создает объект, минуя его конструктор
    /// </summary>
    public static class ObjectInitializer
    {
        /// <summary>
        /// Shared across threads. The lists stored here are handed out as they are, so callers must
        /// not change them.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, List<FieldInfo>> m_FieldsCache = 
            new ConcurrentDictionary<Type, List<FieldInfo>>();

        public static T Create<T>(Dictionary<string, object> Values)
        {
            Argument.IsNotNull("Values", Values);

            // Every field starts at its default value, because field initializers and constructors
            // do not run.
            T obj = CreateBlank<T>();

            return Fill<T>(obj, Values);
        }

        private static T CreateBlank<T>()
        {
            // ContextBoundObject types are refused before any instance is attempted.
            if (typeof(ContextBoundObject).IsAssignableFrom(typeof(T)))
            {
                throw new ArgumentException("ContextBoundObject не поддерживается");
            }

            return (T)FormatterServices.GetUninitializedObject(typeof(T));
        }

        private static T Fill<T>(T Source, Dictionary<string, object> Values)
        {
            Argument.IsNotNull("Source", Source);
            Argument.IsNotNull("Values", Values);

            if (Values.Count == 0)
            {
                return Source;
            }

            // Fields are looked up for the static type T, not for the runtime type of Source.
            var fields = GetFields(typeof(T));

            foreach (var kvp in Values)
            {
                // Keys are matched exactly against field names, not property names, and keys with
                // no matching field are ignored. The most-derived type's fields come first in the
                // list, so a name shared with a private base-class field resolves to the derived
                // field.
                var field = fields.FirstOrDefault(t => t.Name == kvp.Key);
                if (field != null)
                {
                    // A value that would not fit its field is skipped silently instead of
                    // throwing.
                    if (BadFieldValue(field, kvp.Value))
                    {
                        continue;
                    }
                    field.SetValue(Source, Values[field.Name]);                    
                }
            }

            return Source;
        }

        private static bool BadFieldValue(FieldInfo Field, object Value)
        {
            if (Value == null)
            {
                // Null fits only reference-type fields. Nullable<T> fields are value types, so a
                // null given for them is skipped.
                return Field.FieldType.IsValueType;
            }
            // The value must be an instance of the field type: a boxed int 5 is rejected for a
            // long field, while a derived instance fits a field typed as its base.
            return !Field.FieldType.IsInstanceOfType(Value);
        }

        private static List<FieldInfo> GetFields(Type ObjType, bool Cached = true)
        {
            List<FieldInfo> fl;
            var lType = ObjType;

            if (Cached)
            {
                // Проверяем, если это ICustomTypeDescriptor
                var isCustom = ObjType.GetInterfaces().Any(t => t == typeof(ICustomTypeDescriptor));
                // Types implementing ICustomTypeDescriptor never read from the cache, so their
                // field list is rebuilt on every call.
                if (!isCustom && m_FieldsCache.TryGetValue(ObjType, out fl))
                {
                    return fl;
                }
            }

            fl = new List<FieldInfo>();

            // Хитрый цикл :) По наследованию
            while (lType != null && lType != typeof(object))
            {
                // DeclaredOnly combined with the walk up BaseType collects each level's fields
                // once. This includes private base-class fields, which GetFields on the derived
                // type alone would not return. The loop stops before object.
                fl.AddRange(lType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly));
                lType = lType.BaseType;
            }

            if (Cached)
            {
                // If another thread cached this type first, TryAdd keeps that list and this call
                // returns its own newly built list.
                m_FieldsCache.TryAdd(ObjType, fl);
            }

            return fl;
        }
    }
}
