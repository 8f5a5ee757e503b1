/*
 * Equality and emptiness checks for measurable objects. The typed AreEqual overloads compare an
 * object's value and measures with a MeasureData. IsUndefined looks only at measures, and IsEmpty
 * compares a MeasureData, or the MeasureData built from an object through Data or DoubleData,
 * against MeasureData<T>.Empty.
 */
namespace CoreCs.Units.common.v2.concrete
{
    public static class MeasurableEqualityExtensions
    {
        #region MeasureData Comparations
        /// <summary>
        /// Each overload passes the call to AreEqualInternal. The compiler picks the IMeasurable or
        /// IDoubleMeasurable version from the static type of Value, so SecondMeasure is compared
        /// only when that interface is an IDoubleMeasurable.
        /// </summary>
        public static bool AreEqual(this ISum Value, MeasureData<ISum> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IVolume Value, MeasureData<IVolume> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this ICubicMeter Value, MeasureData<ICubicMeter> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IPrice Value, MeasureData<IPrice> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this ICounter Value, MeasureData<ICounter> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this ILevel Value, MeasureData<ILevel> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IMass Value, MeasureData<IMass> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IQuantity Value, MeasureData<IQuantity> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this ITemperature Value, MeasureData<ITemperature> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IDensityUnit Value, MeasureData<IDensityUnit> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IDiscount Value, MeasureData<IDiscount> Data) { return AreEqualInternal(Value, Data); }
        public static bool AreEqual(this IUnknown Value, MeasureData<IUnknown> Data) { return AreEqualInternal(Value, Data); }
        #endregion

        /// <summary>
        /// Only Measure is checked and the value is ignored; a null Value throws
        /// NullReferenceException.
        /// </summary>
        public static bool IsUndefined(this IMeasurable Value) { return (Value.Measure == Measures.Undefined); }
        /// <summary>
        /// A two-measure object counts as undefined if either of its measures is undefined.
        /// </summary>
        public static bool IsUndefined(this IDoubleMeasurable Value) { return (Value.Measure == Measures.Undefined || Value.SecondMeasure == Measures.Undefined); }

        /// <summary>
        /// This depends on MeasureData's Equals, so a default(MeasureData&lt;T&gt;) counts as empty
        /// only if it equals Empty.
        /// </summary>
        public static bool IsEmpty<T>(this MeasureData<T> Value) { return Value.Equals(MeasureData<T>.Empty); }
        /// <summary>
        /// The object is wrapped as MeasureData&lt;IMeasurable&gt; and then cast to T, so the
        /// comparison is made against the Empty of the caller's type T.
        /// </summary>
        public static bool IsEmpty<T>(this IMeasurable Value) { return Value.Data<IMeasurable>().CastTo<T>().Equals(MeasureData<T>.Empty); }
        public static bool IsEmpty<T>(this IDoubleMeasurable Value) { return Value.DoubleData<IDoubleMeasurable>().CastTo<T>().Equals(MeasureData<T>.Empty); }

        #region Private
        static bool AreEqualInternal<T>(this IMeasurable Value, MeasureData<T> Data)
        {
            // The values are compared exactly, with no tolerance. Two nulls count as equal, and a
            // null against a number counts as unequal.
            if (Value.Value != Data.Value) return false;
            if (Value.Measure != Data.Measure) return false;
            return true;
        }

        static bool AreEqualInternal<T>(this IDoubleMeasurable Value, MeasureData<T> Data)
        {
            if (Value.Value != Data.Value) return false;
            if (Value.Measure != Data.Measure) return false;
            // The second measure must match as well, so 5 in X per Y does not equal 5 in X per Z.
            if (Value.SecondMeasure != Data.SecondMeasure) return false;
            return true;
        }
        #endregion
    }
}
