/*
 * Extension methods that turn an object carrying two measures (Measure and SecondMeasure) into a
 * MeasureData. Each method copies Measure, SecondMeasure and DefaultDecimalPrecision from an
 * object and uses either its own value, a zero taken from a second object, or a new value given by
 * the caller.
 */
namespace CoreCs.Units.common.v2.concrete
{
    public static class DoubleMeasureDataExtensions
    {
        #region DoubleMeasurable

        /// <summary>
        /// Encapsula os dados de uma unidade, agora múltipla, de medida, já normalizando os seus valores em MeasureData
        /// </summary>
        public static MeasureData<T> DoubleData<T>(this T Measurable) where T : class, IDoubleMeasurable
        {
            // A null source gives default(MeasureData<T>), not the MeasureData<T>.Empty that
            // WithDoubleValue returns for null.
            if (Measurable == null) return default(MeasureData<T>);
            return MeasureData.ForDoubleMeasurable<T>(Measurable.Value, Measurable.Measure, Measurable.SecondMeasure, Measurable.DefaultDecimalPrecision);
        }

        public static MeasureData<T> DoubleDataOrZero<T>(this T Measurable, T Other) where T : class, IDoubleMeasurable
        {
            if (Measurable == null && Other == null) return default(MeasureData<T>);
            // A is built only when the source is non-null, non-empty and has a value; IsEmpty runs
            // DoubleData on the source, so the source is wrapped twice.
            var A = (Measurable != null && !Measurable.IsEmpty<T>() && Measurable.Value != null) ? MeasureData.ForDoubleMeasurable<T>(Measurable.Value, Measurable.Measure, Measurable.SecondMeasure, Measurable.DefaultDecimalPrecision) : MeasureData<T>.Empty;
            // Other's own value is ignored: only its measures and precision are used, with a value
            // of 0. For example, a null source with Other in measures X and Y gives 0 in X and Y.
            var B = (Other != null && !Other.IsEmpty<T>()) ? MeasureData.ForDoubleMeasurable<T>(0, Other.Measure, Other.SecondMeasure, Other.DefaultDecimalPrecision) : MeasureData<T>.Empty;
            return A.IsEmpty() ? B : A;
        }

        public static MeasureData<T> WithDoubleValue<T>(this T Measurable, double? NewValue) where T : class, IDoubleMeasurable
        {
            if (Measurable == null) return MeasureData<T>.Empty;
            // The old value is dropped, while Min and Max are passed on so the new value carries
            // the source's limits.
            return MeasureData.Full<T>(NewValue, Measurable.Measure, Measurable.SecondMeasure, Measurable.DefaultDecimalPrecision, Measurable.Min, Measurable.Max);
        }
        #endregion
    }
}
