/*
 * Arithmetic on MeasureData values. Add and Sub keep the left operand's measures and precision.
 * Mul and Div combine a two-measure operand with a single-measure one, and Percent gives a ratio
 * in Measures.Percent. The caller chooses the result type T, and no measure of the other operand
 * is converted.
 */
using System;

namespace CoreCs.Units.common.v2.concrete
{
    public static class MeasureDataMathExtensions
    {
        public static MeasureData<T> Sub<T>(this MeasureData<IMeasurable> Left, MeasureData<IMeasurable> Right)
        {
            // Right's Measure is not read, so Right must already be in Left's measure; a null
            // value on either side gives a null result.
            return MeasureData.ForMeasurable<T>(Left.Value - Right.Value, Left.Measure, Left.DefaultDecimalPrecision);
        }

        public static MeasureData<T> Sub<T>(this MeasureData<IDoubleMeasurable> Left, MeasureData<IDoubleMeasurable> Right)
        {
            return MeasureData.ForDoubleMeasurable<T>(Left.Value - Right.Value, Left.Measure, Left.SecondMeasure, Left.DefaultDecimalPrecision);
        }

        public static MeasureData<T> Add<T>(this MeasureData<IMeasurable> Left, MeasureData<IMeasurable> Right)
        {
            return MeasureData.ForMeasurable<T>(Left.Value + Right.Value, Left.Measure, Left.DefaultDecimalPrecision);
        }

        public static MeasureData<T> Add<T>(this MeasureData<IDoubleMeasurable> Left, MeasureData<IDoubleMeasurable> Right)
        {
            return MeasureData.ForDoubleMeasurable<T>(Left.Value + Right.Value, Left.Measure, Left.SecondMeasure, Left.DefaultDecimalPrecision);
        }

        public static MeasureData<T> Mul<T>(this MeasureData<IDoubleMeasurable> Factor, MeasureData<IMeasurable> Value)
        {
            // The product keeps Factor.Measure; for example, a factor of 2 (X per Y) times 3 gives
            // 6 in X.
            return MeasureData.ForMeasurable<T>(Factor.Value * Value.Value, Factor.Measure, Factor.DefaultDecimalPrecision);
        }

        public static MeasureData<T> Div<T>(this MeasureData<IMeasurable> Divisor, MeasureData<IDoubleMeasurable> Dividend)
        {
            // The quotient takes Dividend.SecondMeasure but Divisor's precision; for example, 10
            // divided by a dividend of 2 (X per Y) gives 5 in Y.
            return MeasureData.ForMeasurable<T>(Divisor.Value / Dividend.Value, Dividend.SecondMeasure, Divisor.DefaultDecimalPrecision);
        }

        public static MeasureData<T> Percent<T>(this MeasureData<T> Left, MeasureData<T> Right, int Rounding = 2)
        {

            // A null on either side makes the result null. For example, Left 25 and Right 200 give
            // 0.125, then 12.5.
            double? Division = Left.Value / Right.Value;
            double? Percentage = Division * 100;
            // Math.Round uses banker's rounding and throws ArgumentOutOfRangeException if Rounding
            // is outside 0 to 15. The result has no fixed precision.
            return MeasureData.ForMeasurable<T>(Percentage.HasValue ? Math.Round(Percentage.Value, Rounding) : (double?)null, Measures.Percent, MeasureData.NoPrecision);
        }
    }
}
