using CoreCs.Units.common.v2.concrete;

namespace CoreCs.Units.common.v2.concrete
{
    public static class MeasureDataExtensions
    {
        #region Measurables

        /// <summary>
        /// Encapsula os dados de uma unidade, agora múltipla, de medida, já normalizando os seus valores em MeasureData
        /// </summary>
        public static MeasureData<T> Data<T>(this T Measurable) where T : class, IMeasurable
        {
            // A null source gives default, while WithValue gives Empty for the same input.
            if (Measurable == null) return default(MeasureData<T>);
            return MeasureData.ForMeasurable<T>(Measurable.Value, Measurable.Measure, Measurable.DefaultDecimalPrecision);
        }

        public static MeasureData<T> DataOrZero<T>(this T Measurable, T Other) where T : class, IMeasurable
        {
            if (Measurable == null && Other == null) return default(MeasureData<T>);
            // A needs a non-null, non-empty source with a value; IsEmpty itself calls Data, so the
            // source is wrapped twice.
            var A = (Measurable != null && !Measurable.IsEmpty<T>() && Measurable.Value != null) ? MeasureData.ForMeasurable<T>(Measurable.Value, Measurable.Measure, Measurable.DefaultDecimalPrecision) : MeasureData<T>.Empty;
            // For example, a source whose Value is null, with Other in X, gives 0 in X; Other's
            // own value is never read.
            var B = (Other != null && !Other.IsEmpty<T>()) ? MeasureData.ForMeasurable<T>(0, Other.Measure, Other.DefaultDecimalPrecision) : MeasureData<T>.Empty;
            return A.IsEmpty() ? B : A;
        }

        public static MeasureData<T> WithValue<T>(this T Measurable, double? NewValue) where T : class, IMeasurable
        {
            if (Measurable == null) return MeasureData<T>.Empty;
            return MeasureData.Full<T>(NewValue, Measurable.Measure, MeasureData.NoSecondMeasure, Measurable.DefaultDecimalPrecision, Measurable.Min, Measurable.Max);
        }
        #endregion
    }
}
