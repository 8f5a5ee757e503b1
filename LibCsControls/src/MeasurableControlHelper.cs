/*
 * Pulls the measure, optional second measure and default decimal precision from a measurable value
 * or its editor so the text box can pick a display format. Both public overloads box their
 * argument to object and pass it to one private resolver, which tests it against IMeasurable and
 * IDoubleMeasurable. When neither interface matches, a default MeasurableControlData is returned.
 */
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;

namespace LibCsControls
{
    internal static class MeasurableControlHelper
    {
        public static MeasurableControlData GetMeasurableControlData(IBaseMeasurable Measurable)
        {
            return GetMeasurableControlData((object)Measurable);
        }

        public static MeasurableControlData GetMeasurableControlData(this IBaseMeasurableEditor MeasurableEditor)
        {
            return GetMeasurableControlData((object)MeasurableEditor);
        }

        private static MeasurableControlData GetMeasurableControlData(object MeasurableObj)
        {
            // If the object implements both interfaces, IMeasurable supplies Measure and
            // precision, while SecondMeasure still comes from IDoubleMeasurable.
            var Measurable = MeasurableObj as IMeasurable;
            var DoubleMeasurable = MeasurableObj as IDoubleMeasurable;
            // The default struct carries the default Measures value, a null SecondMeasure and a
            // null Precision.
            if (Measurable == null && DoubleMeasurable == null)
                return new MeasurableControlData();

            var Measure                = Measurable != null ? Measurable.Measure : DoubleMeasurable.Measure;
            var SecondMeasure          = DoubleMeasurable == null ? (Measures?) null : DoubleMeasurable.SecondMeasure;
            var DefaultDecimalPrecision = Measurable != null ? Measurable.DefaultDecimalPrecision : DoubleMeasurable.DefaultDecimalPrecision;

            return new MeasurableControlData(Measure, SecondMeasure, DefaultDecimalPrecision);
        }
    }

    internal struct MeasurableControlData
    {
        /// <summary>
        /// Chaining to this() zero-initialises the struct first, which lets the constructor assign
        /// the auto-properties.
        /// </summary>
        public MeasurableControlData(Measures Measure, Measures? SecondMeasure, int? Precision) : this()
        {
            this.Measure       = Measure;
            this.SecondMeasure = SecondMeasure;
            this.Precision     = Precision;
        }

        public Measures      Measure       { get; private set; }
        public Measures?     SecondMeasure { get; private set; }
        public int?          Precision     { get; private set;  }
    }
}
