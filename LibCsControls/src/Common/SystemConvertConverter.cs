/*
 * A binding converter that uses System.Convert.ChangeType in both directions, with a number format
 * from DoubleParseHelper, and ignores the parameter and the binding culture. If conversion fails,
 * it returns ReflectionHelper's default for the target type.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CoreCs.Tools.String;
using ObraLix.Helpers;
using JetBrains.Annotations;

namespace LibCsControls.Common
{
    public class SystemConvertConverter: IValueConverter
    {
        #region ValueConverters Members

        public object Convert([NotNull] object Value, [NotNull] Type TargetType, [CanBeNull] object Parameter, [NotNull] CultureInfo Culture)
        {
            return Convert(Value, TargetType);
        }

        public object ConvertBack([NotNull] object Value, [NotNull] Type TargetType, [CanBeNull] object Parameter, [NotNull] CultureInfo Culture)
        {
            return Convert(Value, TargetType);
        }

        [NotNull]
        private static object Convert(object Value, Type TargetType)
        {
            // ChangeType cannot target Nullable<T>, so for example int? is converted as int.
            Type baseType = Nullable.GetUnderlyingType(TargetType) ?? TargetType; 
            try
            {
                return System.Convert.ChangeType(Value, baseType, DoubleParseHelper.GetCurrentNumberFormat());
            }
            catch
            {
                // Any failure, such as "abc" to int or a null value to a value type, falls back
                // here. The default is asked for the original TargetType, not the unwrapped one.
                return ReflectionHelper.GetDefaultValue(TargetType);
            }
        }

        #endregion
    }
}
