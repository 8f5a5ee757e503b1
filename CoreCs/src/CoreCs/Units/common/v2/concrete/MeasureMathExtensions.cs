/*
 * Arithmetic on measurable values that reports failure by returning MeasureData<T>.Empty instead
 * of throwing. Each operation first rejects null operands or incompatible measures, then takes the
 * operands' data through Data() or DoubleData() and hands it to the MeasureData operation of the
 * same name. IsZero decides zero-ness with a tolerance based on decimal precision, and it shares a
 * static epsilon cache with SelectEpsilon. The typed wrappers at the end fix T to the operand's
 * own interface, so callers get a result of that type without writing type arguments.
 */
using System;
using System.Collections.Generic;

namespace CoreCs.Units.common.v2.concrete
{
    public static class MeasureMathExtensions
    {
        public static MeasureData<T> Add<T>(this IMeasurable Left, IMeasurable Right)
        {
            if (Left == null || Right == null) {
                return MeasureData<T>.Empty;
            }
            // Values in different measures are not combined. The Empty result tells the caller the
            // values are incompatible.
            if (Left.Measure != Right.Measure) {
                return MeasureData<T>.Empty;
            }

            return Left.Data().Add<T>(Right.Data());
        }

        public static MeasureData<T> Sub<T>(this IMeasurable Left, IMeasurable Right)
        {
            if (Left == null || Right == null) {
                return MeasureData<T>.Empty;
            }
            if (Left.Measure != Right.Measure) {
                return MeasureData<T>.Empty;
            }

            return Left.Data().Sub<T>(Right.Data());
        }

        /// <summary>
        /// This overload is for two-measure values, so both Measure and SecondMeasure must match
        /// before subtracting.
        /// </summary>
        public static MeasureData<T> Sub<T>(this IDoubleMeasurable Left, IDoubleMeasurable Right)
        {
            if (Left == null || Right == null) {
                return MeasureData<T>.Empty;
            }
            if (Left.Measure != Right.Measure) {
                return MeasureData<T>.Empty;
            }
            if (Left.SecondMeasure != Right.SecondMeasure) {
                return MeasureData<T>.Empty;
            }

            return Left.DoubleData().Sub<T>(Right.DoubleData());
        }

        public static MeasureData<T> SubEmpty<T>(this IMeasurable Left, IMeasurable Right)
        {
            if (Left == null || Right == null) {
                return MeasureData<T>.Empty;
            }
            // The measure check applies only when both sides hold data. If either side is empty,
            // the measures are not compared, so an empty operand with another measure does not
            // block the subtraction here.
            if (!Left.Data().IsEmpty() && !Right.Data().IsEmpty() && Left.Measure != Right.Measure) {
                return MeasureData<T>.Empty;
            }
            // Each side is resolved with DataOrZero, with the opposite operand passed in. If
            // either result is still empty, the subtraction gives Empty.
            var l = Left.DataOrZero(Right);
            var r = Right.DataOrZero(Left);

            if (l.IsEmpty() || r.IsEmpty()) {
                return MeasureData<T>.Empty;
            }

            return l.Sub<T>(r);
        }

        public static MeasureData<T> SubEmpty<T>(this IDoubleMeasurable Left, IDoubleMeasurable Right)
        {
            if (Left == null || Right == null) {
                return MeasureData<T>.Empty;
            }
            // This is the two-measure form of the rule above. When both sides are non-empty, a
            // mismatch in either the first or the second measure gives Empty.
            if (!Left.DoubleData().IsEmpty() && !Right.DoubleData().IsEmpty() && (Left.Measure != Right.Measure || Left.SecondMeasure != Right.SecondMeasure)) {
                return MeasureData<T>.Empty;
            }
            var l = Left.DoubleDataOrZero(Right);
            var r = Right.DoubleDataOrZero(Left);

            if (l.IsEmpty() || r.IsEmpty()) {
                return MeasureData<T>.Empty;
            }

            return l.Sub<T>(r);
        }

        public static MeasureData<T> Mul<T>(this IDoubleMeasurable Factor, IMeasurable Value)
        {
            if (Factor == null || Value == null) {
                return MeasureData<T>.Empty;
            }
            // The factor's second measure must equal the value's first measure. For example, a
            // factor whose SecondMeasure is X can multiply a value whose Measure is X, and any
            // other pairing gives Empty.
            if (Factor.SecondMeasure != Value.Measure) {
                return MeasureData<T>.Empty;
            }

            return Factor.DoubleData().Mul<T>(Value.Data());
        }

        public static MeasureData<T> Div<T>(this IMeasurable Divisor, IDoubleMeasurable Dividend)
        {
            if (Divisor == null || Dividend == null) {
                return MeasureData<T>.Empty;
            }
            // Only the first measures are compared here; the dividend's second measure is not
            // checked.
            if (Divisor.Measure != Dividend.Measure) {
                return MeasureData<T>.Empty;
            }

            return Divisor.Data().Div<T>(Dividend.DoubleData());
        }
        
        /// <summary>
        /// Rounding is passed through unchanged to the MeasureData Percent and defaults to 2.
        /// </summary>
        public static MeasureData<T> Percent<T>(this IBaseMeasurable Left, IBaseMeasurable Right, int Rounding = 2)
        {
            if (Left == null || Right == null) {
                return MeasureData<T>.Empty;
            }

            // Both operands are rebuilt from their raw Value alone, so measure, precision and
            // bounds play no part in the percentage. Operands with different measures are
            // therefore accepted here, unlike in Add and Sub.
            var l = MeasureData.Full<T>(Left.Value, MeasureData.NoFirstMeasure, MeasureData.NoSecondMeasure, MeasureData.NoPrecision, MeasureData.NoMin, MeasureData.NoMax);
            var r = MeasureData.Full<T>(Right.Value, MeasureData.NoFirstMeasure, MeasureData.NoSecondMeasure, MeasureData.NoPrecision, MeasureData.NoMin, MeasureData.NoMax);

            return l.Percent<T>(r, Rounding);
        }

        public static Boolean IsZero<T>(this MeasureData<T> Data)
        {
            // Uninitialized data counts as zero. Initialized data with a null Value does not.
            if (!Data.IsInitialized) {
                return true;
            }
            if (Data.Value == null) {
                return false;
            }
            // Without a precision, only an exact 0 counts as zero.
            if (!Data.DefaultDecimalPrecision.HasValue) {
                return Data.Value.Value == 0;
            }
            // With precision p, a value counts as zero when its magnitude is below 0.1 / 10^p. For
            // example, with p = 2 the epsilon is 0.001, so 0.0004 is zero and 0.002 is not.
            return Math.Abs(Data.Value.Value) < SelectEpsilon(Data.DefaultDecimalPrecision.Value);
        }

        /// <summary>
        /// Returns the epsilon for a precision. It is computed on the first request and reused from
        /// m_Epsilons afterwards.
        /// </summary>
        private static Double SelectEpsilon(Int32 Value)
        {
            if (!m_Epsilons.ContainsKey(Value)) {
                m_Epsilons.Add(Value, 0.1 / Math.Pow(10, Value));
            }
            return m_Epsilons[Value];
        }

        /// <summary>
        /// The cache is keyed by decimal precision and shared by all calls for the life of the
        /// process.
        /// </summary>
        private static readonly Dictionary<Int32, Double> m_Epsilons = new Dictionary<Int32, Double>();

        #region Hiders

        /// <summary>
        /// Each wrapper below calls the generic form with T set to the operand's interface. For
        /// example, Sub on two ISum values returns MeasureData&lt;ISum&gt; after the same null and
        /// measure checks.
        /// </summary>
        public static MeasureData<ISum> Sub(this ISum Value, ISum OtherValue)
        {
            return Value.Sub<ISum>(OtherValue);
        }

        public static MeasureData<IVolume> Sub(this IVolume Value, IVolume OtherValue)
        {
            return Value.Sub<IVolume>(OtherValue);
        }

        public static MeasureData<IPrice> Sub(this IPrice Value, IPrice OtherValue)
        {
            return Value.Sub<IPrice>(OtherValue);
        }

        public static MeasureData<ICounter> Sub(this ICounter Value, ICounter OtherValue)
        {
            return Value.Sub<ICounter>(OtherValue);
        }

        public static MeasureData<ILevel> Sub(this ILevel Value, ILevel OtherValue)
        {
            return Value.Sub<ILevel>(OtherValue);
        }

        public static MeasureData<IMass> Sub(this IMass Value, IMass OtherValue)
        {
            return Value.Sub<IMass>(OtherValue);
        }

        public static MeasureData<IQuantity> Sub(this IQuantity Value, IQuantity OtherValue)
        {
            return Value.Sub<IQuantity>(OtherValue);
        }

        public static MeasureData<ITemperature> Sub(this ITemperature Value, ITemperature OtherValue)
        {
            return Value.Sub<ITemperature>(OtherValue);
        }

        public static MeasureData<IDensityUnit> Sub(this IDensityUnit Value, IDensityUnit OtherValue)
        {
            return Value.Sub<IDensityUnit>(OtherValue);
        }

        public static MeasureData<IDiscount> Sub(this IDiscount Value, IDiscount OtherValue)
        {
            return Value.Sub<IDiscount>(OtherValue);
        }

        public static MeasureData<IUnknown> Sub(this IUnknown Value, IUnknown OtherValue)
        {
            return Value.Sub<IUnknown>(OtherValue);
        }

        /// <summary>
        /// Multiplying a price by a count gives a sum. The price's second measure must match the
        /// count's measure, or the result is Empty.
        /// </summary>
        public static MeasureData<ISum> Mul(this IPrice Price, IMeasurable Count)
        {
            return Price.Mul<ISum>(Count);
        }

        /// <summary>
        /// These wrappers give SubEmpty typed results in the same way, keeping its rule that an
        /// empty side skips the measure comparison.
        /// </summary>
        public static MeasureData<ISum> SubEmpty(this ISum Value, ISum OtherValue)
        {
            return Value.SubEmpty<ISum>(OtherValue);
        }

        public static MeasureData<IVolume> SubEmpty(this IVolume Value, IVolume OtherValue)
        {
            return Value.SubEmpty<IVolume>(OtherValue);
        }

        public static MeasureData<IPrice> SubEmpty(this IPrice Value, IPrice OtherValue)
        {
            return Value.SubEmpty<IPrice>(OtherValue);
        }

        public static MeasureData<ICounter> SubEmpty(this ICounter Value, ICounter OtherValue)
        {
            return Value.SubEmpty<ICounter>(OtherValue);
        }

        public static MeasureData<ILevel> SubEmpty(this ILevel Value, ILevel OtherValue)
        {
            return Value.SubEmpty<ILevel>(OtherValue);
        }

        public static MeasureData<IMass> SubEmpty(this IMass Value, IMass OtherValue)
        {
            return Value.SubEmpty<IMass>(OtherValue);
        }

        public static MeasureData<IQuantity> SubEmpty(this IQuantity Value, IQuantity OtherValue)
        {
            return Value.SubEmpty<IQuantity>(OtherValue);
        }

        public static MeasureData<ITemperature> SubEmpty(this ITemperature Value, ITemperature OtherValue)
        {
            return Value.SubEmpty<ITemperature>(OtherValue);
        }

        public static MeasureData<IDensityUnit> SubEmpty(this IDensityUnit Value, IDensityUnit OtherValue)
        {
            return Value.SubEmpty<IDensityUnit>(OtherValue);
        }

        public static MeasureData<IDiscount> SubEmpty(this IDiscount Value, IDiscount OtherValue)
        {
            return Value.SubEmpty<IDiscount>(OtherValue);
        }

        /// <summary>
        /// IUnknown gets the same typed subtraction as the other interfaces.
        /// </summary>
        public static MeasureData<IUnknown> SubEmpty(this IUnknown Value, IUnknown OtherValue)
        {
            return Value.SubEmpty<IUnknown>(OtherValue);
            }
        #endregion
    }
}
