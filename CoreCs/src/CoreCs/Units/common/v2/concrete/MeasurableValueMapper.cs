using Catel.MVVM;
using Catel.Windows;
using CoreCs.Units.common.v2.Editor.concrete;
using LibCoreCli;

namespace CoreCs.Units.common.v2.concrete
{
    public static class MeasurableValueExtensions
    {
        /// <summary>
        /// Returns <see cref="ICounter"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<ICounter> WithValue(this ICounterEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<ICounter>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IDensityUnit"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IDensityUnit> WithValue(this IDensityUnitEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<IDensityUnit>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IDiscount"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IDiscount> WithValue(this IDiscountEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<IDiscount>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="ILevel"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<ILevel> WithValue(this ILevelEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<ILevel>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IMass"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IMass> WithValue(this IMassEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<IMass>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IQuantity"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IQuantity> WithValue(this IQuantityEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<IQuantity>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="ISum"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<ISum> WithValue(this ISumEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<ISum>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="ITemperature"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<ITemperature> WithValue(this ITemperatureEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<ITemperature>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IVolume"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IVolume> WithValue(this IVolumeEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<IVolume>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="ICubicMeter"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<ICubicMeter> WithValue(this ICubicMeterEditor Measurable, double? NewValue)
        {
            return Measurable.WithValue<ICubicMeter>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IPrice"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IPrice> WithDoubleValue(this IPriceEditor Measurable, double? NewValue)
        {
            return Measurable.WithDoubleValue<IPrice>(NewValue);
        }

        /// <summary>
        /// Returns <see cref="IUnknown"/> data that has the given value.
        /// </summary>
        /// <param name="Measurable">The Measurable.</param>
        /// <param name="NewValue">The new value.</param>
        /// <returns></returns>
        public static MeasureData<IUnknown> WithDoubleValue(this LibCommonCs.Units.common.v2.Editor.concrete.IUnknownEditor Measurable, double? NewValue)
        {
            return Measurable.WithDoubleValue<IUnknown>(NewValue);
        }

        /// <summary>
        /// Sets the <see cref="Data{T}"/>.
        /// </summary>
        /// <param name="Value">The Value.</param>
        /// <param name="Data">The Data.</param>
        public static void SetData<T>(this Measurable<T> Value, MeasureData<T> Data)
        {
            if (!Data.IsInitialized) {
                return;
            }
            Value.Value = Data.Value;
            Value.DefaultDecimalPrecision = Data.DefaultDecimalPrecision;
            if (Data.Measure != Measures.Undefined) {
                Value.Measure = Data.Measure;
            }
        }

        /// <summary>
        /// Sets the <see cref="Data{T}"/>.
        /// </summary>
        /// <param name="Value">The Value.</param>
        /// <param name="Data">The Data.</param>
        public static void SetDoubleData<T>(this DoubleMeasurable<T> Value, MeasureData<T> Data)
        {
            if (!Data.IsInitialized) {
                return;
            }
            Value.Value = Data.Value;
            Value.DefaultDecimalPrecision = Data.DefaultDecimalPrecision;
            if (Data.Measure != Measures.Undefined) {
                Value.Measure = Data.Measure;
            }
            if (Data.SecondMeasure != Measures.Undefined) {
                Value.SecondMeasure = Data.SecondMeasure;
            }
        }
    }

    public static class MeasurableExtensions
    {
        public static void UpdateMeasure<T>(this IMeasurable<T> Measurable, Measures Measure) where T : IMeasurable
        {
            var niuData = MeasureData.Full<T>(
                Measurable.Value, Measure, MeasureData.NoSecondMeasure,
                Measurable.DefaultDecimalPrecision, Measurable.Min, Measurable.Max);

            Measurable.UpdateValue(niuData, Measurable.CanEdit, Measurable.CanView, Measurable.IsEdited, Measurable.ValidationResult);
        }
    }
}
