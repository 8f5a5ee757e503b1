/*
 * Yields true when the bound TStornoKind ranks at or above the TStornoKind passed as the converter
 * parameter, and false otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using VelveTo.Common.Enums;

namespace GasKitUI.Converters
{
    public class StronoKindToCheckedConverter : IValueConverter
    {
        public Object Convert(Object Value, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            // A value or parameter of any other type, null included, gives false instead of
            // throwing.
            if (!(Value is TStornoKind))
            {
                return false;
            }

            var val = (TStornoKind) Value;

            var param = Parameter as TStornoKind?;
            if (!param.HasValue)
            {
                return false;
            }
            
            Int32 t1 = StornoKindToInt(val);
            Int32 t2 = StornoKindToInt(param.Value);

            // For example, value Third (rank 2) with parameter Second (rank 3) gives false, while
            // value Second with parameter Third gives true.
            return t1 >= t2; 
        }

        public Object ConvertBack(Object Value, Type TargetType, Object Parameter, CultureInfo Culture)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Ranks the kinds as Zero 0, First 1, Third 2, Second 3. Any other enum value throws
        /// ArgumentOutOfRangeException, which surfaces from Convert.
        /// </summary>
        private Int32 StornoKindToInt(TStornoKind Kind)
        {
            switch (Kind)
            {
                case TStornoKind.Zero:
                    return 0;
                case TStornoKind.First:
                    return 1;
                case TStornoKind.Second:
                    return 3;
                case TStornoKind.Third:
                    return 2;
                default:
                    throw new ArgumentOutOfRangeException("Kind");
            }
        }
    }
}
