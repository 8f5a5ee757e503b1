/*
 * Helpers for reading IValue wrappers that tolerate nulls: a null wrapper or an empty nullable
 * gives false or a fallback default. Validation errors are found by scanning the results for any
 * result that is not good.
 */
using System;
using System.Linq;

namespace CoreCs.Values.common.Value
{
    public static class Ext
    {
        public static Boolean HasValue<T>(this IValue<T?> SomeValue) where T : struct
        {
            if (SomeValue == null) {
                return false;
            }
            return SomeValue.Value.HasValue;
        }

        public static T GetVal<T>(this IValue<T?> SomeValue) where T : struct
        {
            return SomeValue.GetVal<T>(default(T));
        }
        /// <summary>
        /// Example: a wrapper holding null with DefaultValue 5 returns 5, and one holding 3 returns
        /// 3.
        /// </summary>
        public static T GetVal<T>(this IValue<T?> SomeValue, T DefaultValue) where T : struct
        {
            if (SomeValue == null) {
                return DefaultValue;
            }
            if (!SomeValue.Value.HasValue) {
                return DefaultValue;
            }
            return SomeValue.Value.Value;
        }

        public static T GetVal<T>(this IValue<T> SomeValue)
        {
            if (SomeValue == null) {
                return default(T);
            }
            return SomeValue.Value;
        }

        /// <summary>
        /// Expects a non-null SomeValue. Returns true at the first result that is not good, and
        /// false for an empty result list.
        /// </summary>
        public static Boolean HasValidationError<T>(this IValidatableValue<T> SomeValue)
        {
            return SomeValue.ValidationResult.Any(IsNotGood<T>);
        }

        static Boolean IsNotGood<T>(CoreCli.Result Result) { return ! Result.IsGood(); }
    }
}
